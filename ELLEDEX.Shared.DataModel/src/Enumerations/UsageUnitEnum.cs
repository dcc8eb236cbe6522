/*
 * Resolves a member of enum T from a display name. A field's NameAttribute text is matched when
 * present, otherwise its identifier, and both are compared ordinally and case-sensitively.
 */
using System;
using System.Reflection;
using Newtonsoft.Json;

namespace ELLEDEX.Shared.DataModel.Enumerations
{
    public static class UsageUnitEnum
    {
        public static T GetValueFromName<T>(string name)
        {
            var type = typeof(T);
            if (!type.IsEnum) throw new InvalidOperationException();

            // The first matching field is returned. A non-enum T throws InvalidOperationException,
            // and no match throws ArgumentException naming the parameter.
            foreach (var field in type.GetFields())
            {
                ///only one type each option is used (one language)
                if (Attribute.GetCustomAttribute(field, typeof(NameAttribute)) is NameAttribute attribute)
                {
                    if (attribute.Name == name)
                        return (T)field.GetValue(null);
                }
                else if (field.Name == name)
                    return (T)field.GetValue(null);
            }

            throw new ArgumentException("Not found.", nameof(name));
        }
    }
}
