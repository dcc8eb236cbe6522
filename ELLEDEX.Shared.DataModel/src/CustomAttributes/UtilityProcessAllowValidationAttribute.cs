using System;

namespace ELLEDEX.Shared.DataModel.CustomAttributes
{
    /// <summary>
    /// A data-free marker attribute; only its presence counts.
    /// </summary>
    public class UtilityProcessAllowValidationAttribute : Attribute
    {
        public UtilityProcessAllowValidationAttribute()
        {
        }
    }
}
