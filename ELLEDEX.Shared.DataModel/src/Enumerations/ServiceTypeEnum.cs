/*
 * Looks up a member of enum T by its Description text, falling back to the identifier for members
 * without a DescriptionAttribute. It throws ArgumentException when nothing matches.
 */
using System;
using System.Reflection;

namespace ELLEDEX.Shared.DataModel.Enumerations
{
    public static class ServiceTypeEnum
    {
        public static T GetValueFromDescription<T>(string description)
        {
            var type = typeof(T);
            if (!type.IsEnum) throw new InvalidOperationException();

            // A member with a DescriptionAttribute is matched only on that text, ordinally and
            // case-sensitively, and the first matching field wins.
            foreach (var field in type.GetFields())
            {
                ///only one type each option is used (one language)
                if (Attribute.GetCustomAttribute(field, typeof(System.ComponentModel.DescriptionAttribute)) is System.ComponentModel.DescriptionAttribute attribute)
                {
                    if (attribute.Description == description)
                        return (T)field.GetValue(null);
                }
                else if (field.Name == description)
                    return (T)field.GetValue(null);
            }

            throw new ArgumentException("Not found.", nameof(description));
        }
    }
}
