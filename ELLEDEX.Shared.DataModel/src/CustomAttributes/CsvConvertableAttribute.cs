/*
 * Supplies the CSV column name for a member, either as a literal or through a lookup on a resource
 * type.
 */
using System;
using System.Reflection;
using ELLEDEX.Shared.DataModel.Contracts;
using ELLEDEX.Shared.DataModel.Enumerations;

namespace ELLEDEX.Shared.DataModel.CustomAttributes
{
    public class CsvConvertableAttribute : Attribute
    {
        public CsvConvertableAttribute(string columnName, Type ResourceType = null)
        {
            // With a resource type, columnName is the name of a public static property on that
            // type, and the property's value becomes ColumnName while the name is kept in
            // ResourceKey. If the property does not exist, GetProperty returns null and the
            // GetValue call throws. Without a resource type, ResourceKey stays null.
            if (ResourceType != null)
            {
                ResourceKey = columnName;
                ColumnName = (string)ResourceType.GetProperty(columnName, BindingFlags.Public | BindingFlags.Static).GetValue(null, null);
            }
            else
            {
                ColumnName = columnName;
            }
        }

        public string ResourceKey { get; private set; }

        public string ColumnName { get; private set; }

        public Privilege RequiredPrivilege { get; set; }
    }
}
