/*
 * ChallengeName and MarkerName are field attributes that turn a resource key into its text. Each
 * constructor looks up a public static property with that name on the Resource class and keeps its
 * string as Value.
 */
using System;
using System.Reflection;
using ELLEDEX.Shared.DataModel.Enumerations;


namespace ELLEDEX.Shared.DataModel.Enumerations
{
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class ChallengeName : Attribute, IAttribute<string>
    {
        private readonly string value;

        public ChallengeName(string name)
        {
            // The lookup runs when the attribute is read by reflection. An unknown key makes
            // GetProperty return null, so this line throws.
            value = (string)typeof(Globalization.Resources.Resource).GetProperty(name, BindingFlags.Static | BindingFlags.Public).GetValue(null,null);
        }

        public string Value => value;
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class MarkerName : Attribute, IAttribute<string>
    {
        private readonly string value;

        public MarkerName(string name)
        {
            value = (string)typeof(Globalization.Resources.Resource).GetProperty(name, BindingFlags.Static | BindingFlags.Public).GetValue(null,null);
        }

        public string Value => value;

    }

}
