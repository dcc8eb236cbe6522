/*
 * Parses North American phone numbers, with an optional country code and extension, into a
 * PhoneNumber. It also formats the number and can rebuild the ten-digit national form.
 */
using System.Text.RegularExpressions;

namespace ELLEDEX.Shared.DataModel.Helpers
{
    public static class PhoneHelper
    {
        /// <summary>
        /// Group 1 is the country code, 2 the area code, 3 the exchange, 4 the line number and 5
        /// the extension after an "x". For example, "+1 (555) 123-4567 x89" fills all five groups.
        /// </summary>
        public const string PhoneValidationRegEx = @"^\s*(?:\+?(\d{1,3}))?[-. (]*(\d{3})[-. )]*(\d{3})[-. ]*(\d{4})(?: *x(\d+))?\s*$";
        public const string DefaultFormat = "($1) $2-$3";

        /// <summary>
        /// Formatted is built from the ten digits only, so the country code and extension are
        /// dropped. With the default format, 5551234567 becomes "(555) 123-4567". A null format
        /// also falls back to the default.
        /// </summary>
        public static PhoneNumber Parse(string text, string format= "($1) $2-$3")
        {
            Regex phoneRegex = new Regex(PhoneValidationRegEx);
            Match match = phoneRegex.Match(text ?? string.Empty);

            if (match.Success)
            {
                return new PhoneNumber
                {
                    Raw = match.Groups[0].Value,
                    CountryCode = match.Groups[1].Value,
                    AreaCode = match.Groups[2].Value,
                    ExchangeCode = match.Groups[3].Value,
                    LineNumber = match.Groups[4].Value,
                    Extension = match.Groups[5].Value,
                    Formatted = Regex.Replace(match.Groups[2].Value + match.Groups[3].Value + match.Groups[4].Value, "(\\d{3})(\\d{3})(\\d{4})", format ?? DefaultFormat)
                };
            }
            else
            {
                // Input that does not match, including null, returns a PhoneNumber holding only
                // the original text, with every part left unset.
                return new PhoneNumber
                {
                    Raw = text,
                    Formatted = text
                };
            }
        }

        public static string ToNationalFormatString(this PhoneNumber phoneNumber)
        {
            // Joins the area code, exchange and line number with no separators, leaving out the
            // country code and extension.
            return $"{phoneNumber.AreaCode}{phoneNumber.ExchangeCode}{phoneNumber.LineNumber}";
        }
    }
}
