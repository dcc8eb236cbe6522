using System;

namespace ELLEDEX.Shared.DataModel.CustomAttributes
{
    public class CountryThreeLetterAttribute : Attribute
    {
        /// <summary>
        /// The three-letter country code of an enum member, such as "USA".
        /// </summary>
        public string Code { get; set; }

        public CountryThreeLetterAttribute(string code)
        {
            Code = code;
        }
    }
}
