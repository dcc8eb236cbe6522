/*
 * Gives a property or field a composite format string and an abbreviation for display.
 */
using System;

namespace ELLEDEX.Shared.DataModel.CustomAttributes
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
    public class DisplayFormatAttribute : Attribute
    {
        public string StringFormat { get; set; }
        public string Abbreviation { get; set; }
        public DisplayFormatAttribute(string stringFormat = null)
        {
            // A null format falls back to "{0}", which string.Format renders as the value's plain
            // text.
            StringFormat = stringFormat ?? "{0}";
        }
    }
}
