using System;

namespace ELLEDEX.Shared.DataModel.CustomAttributes
{
    public class CountryAttribute : Attribute
    {
        /// <summary>
        /// The two-letter country code of an enum member, such as "US".
        /// </summary>
        public string Code { get; set; }

        public CountryAttribute(string code)
        {
            Code = code;
        }
    }
}
