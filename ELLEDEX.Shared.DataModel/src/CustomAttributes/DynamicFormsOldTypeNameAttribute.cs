/*
 * Records an old type name string against a dynamic forms type, stored as given.
 */
using System;

namespace ELLEDEX.Shared.DataModel.CustomAttributes
{
    public class DynamicFormsOldTypeNameAttribute : Attribute
    {
        public string TypeName { get; set; }
        public DynamicFormsOldTypeNameAttribute(string typeName)
        {
            TypeName = typeName;
        }
    }
}
