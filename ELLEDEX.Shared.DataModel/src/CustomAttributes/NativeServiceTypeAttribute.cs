using System;
using ELLEDEX.Shared.DataModel.Enumerations;

namespace ELLEDEX.Shared.DataModel.CustomAttributes
{
    /// <summary>
    /// A marker attribute with no data; code that reads it only checks that it is present.
    /// </summary>
    public class NativeServiceTypeAttribute : Attribute
    {
        public NativeServiceTypeAttribute()
        {
        }
    }
}
