using System;

namespace ELLEDEX.Shared.DataModel.CustomAttributes
{
    /// <summary>
    /// Holds a zip code regular expression pattern as a plain string; nothing here compiles or
    /// checks it.
    /// </summary>
    public class ZipCodeRegExAttribute : Attribute
    {
        public string ZipCodeRegEx { get; set; }

        public ZipCodeRegExAttribute(string zipCodeRegEx)
        {
            ZipCodeRegEx = zipCodeRegEx;
        }
    }
}
