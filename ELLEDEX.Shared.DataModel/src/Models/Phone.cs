/*
 * Parses US phone numbers written with digits, keypad letters and punctuation into area code,
 * prefix, line number and extension, and prints them in dotted or token formats. Parse strips an '
 * ext' suffix, deletes non-alphanumerics, maps letters through ToDigits, then splits by length.
 * The string conversion and both Format overloads go through Parse, and Format returns the input
 * on any exception. PhoneFormat works on digits alone.
 */
using System;
using System.Text.RegularExpressions;
using System.Text;

namespace ELLEDEX.Shared.DataModel.Models
{
    public class Phone
    {
        private const string invalidCharacters = "[^0-9a-zA-Z]*";
        /// <summary>
        /// alphabet and alphaTranslate line up by position: the letter at index i maps to the
        /// keypad digit at index i, so a, b and c give 2, while w, x, y and z give 9.
        /// </summary>
        private const string alphabet = "abcdefghijklmnopqrstuvwxyz";
        private const string alphaTranslate = "22233344455566677778889999";

        /// <summary>
        /// Number that identifies the geographic calling area
        /// </summary>
        public int AreaCode { get; set; }

        /// <summary>
        /// Exchange Code within an Area Code
        /// </summary>
        public int Prefix { get; set; }

        /// <summary>
        /// Subscriber Number to the specific line or line connection
        /// </summary>
        public int LineNumber { get; set; }
        /// <summary>
        /// Number that identifies the specific internal extension for the given phone number
        /// </summary>
        public int Extension { get; set; }

        /// <summary>
        /// Chooses by the first nonzero part. An extension forces the full form; otherwise an area
        /// code gives area.prefix.line, otherwise a prefix gives prefix.line, and otherwise the
        /// result is empty. Example: 800, 555, 1234 prints 800.555.1234.
        /// </summary>
        public override string ToString()
        {
            if (Extension > 0)
                return ToString("{a}.{p}.{n} ext {e}");

            if (AreaCode > 0)
                return ToString("{a}.{p}.{n}");

            if (Prefix > 0)
                return ToString("{p}.{n}");

            return string.Empty;
        }

        /// <summary>
        /// Tokens {a}, {p}, {n} and {e} become the part or an empty string when it is zero. Prefix
        /// and line number are padded to their full width: a line number parsed from 0123 prints as
        /// 0123.
        /// </summary>
        public string ToString(string format)
        {
            // Any other text in the format passes through unchanged, so '({a}) {p}-{n}' with 800,
            // 555 and 1234 yields (800) 555-1234.
            return format
                .Replace("{a}", AreaCode > 0 ? AreaCode.ToString() : string.Empty)
                .Replace("{p}", Prefix > 0 ? Prefix.ToString("D3") : string.Empty)
                .Replace("{n}", LineNumber > 0 ? LineNumber.ToString("D4") : string.Empty)
                .Replace("{e}", Extension > 0 ? Extension.ToString() : string.Empty);
        }

        public static implicit operator Phone(string phoneNumber)
        {
            return Parse(phoneNumber);
        }

        public static Phone Parse(string phoneNumber)
        {
            if (String.IsNullOrWhiteSpace(phoneNumber))
                throw new ArgumentException("Phone number cannot be null.", "phoneNumber");

            var returnValue = new Phone();

            // strip off extension
            var extIndex = phoneNumber.ToLower().IndexOf(" ext");
            // Needs a space before 'ext', matched case-insensitively, and the match must not be at
            // index 0. The four characters of ' ext' are skipped and the rest is trimmed, so
            // '(800) 555-1234 ext 42' gives Extension 42. The extension text is not run through
            // the regex, so ' ext. 42' makes Convert.ToInt32 throw FormatException.
            if (extIndex > 0)
            {
                var ext = phoneNumber.Substring(extIndex + 4).Trim();
                returnValue.Extension = System.Convert.ToInt32(ToDigits(ext));
                phoneNumber = phoneNumber.Substring(0, extIndex);
            }

            // strip out invalid characters
            var regEx = new Regex(invalidCharacters);
            // '(800) 555-1234' becomes '8005551234', and '555-HELP' becomes '555HELP'.
            var number = regEx.Replace(phoneNumber, "");

            // trim to a 10 digit number
            if (number.Length < 7)
                throw new ArgumentException("Invalid length for US phone number", "phoneNumber");

            // Ten characters lose a three-character area code and fall to 7; seven lose a
            // three-character prefix and fall to 4. Lengths 8, 9 or over 10 match none of these
            // steps and throw below. Example: '555HELP' gives Prefix 555 and LineNumber 4357.
            if (number.Length == 10)
            {
                returnValue.AreaCode = System.Convert.ToInt32(ToDigits(number.Substring(0, 3)));
                number = number.Substring(3);
            }

            if (number.Length == 7)
            {
                returnValue.Prefix = System.Convert.ToInt32(ToDigits(number.Substring(0, 3)));
                number = number.Substring(3);
            }

            if (number.Length == 4)
            {
                returnValue.LineNumber = System.Convert.ToInt32(ToDigits(number));
            }

            if (number.Length != 4)
                throw new ArgumentException("Invalid length for US phone number", "phoneNumber");

            return returnValue;
        }

        /// <summary>
        /// Lowercases the input, swaps each ASCII letter for its keypad digit and keeps every other
        /// character, so 'Help-1' becomes '4357-1'.
        /// </summary>
        public static string ToDigits(string phoneNumber)
        {
            var returnValue = new StringBuilder();
            var number = phoneNumber.ToLower();
            for (var ch = 0; ch < number.Length; ch++)
            {
                var letter = number[ch];
                var alIndex = alphabet.IndexOf(letter);
                returnValue.Append(alIndex >= 0 ? alphaTranslate[alIndex] : letter);
            }

            return returnValue.ToString();
        }

        /// <summary>
        /// Null, blank or unparsable input comes back unchanged.
        /// </summary>
        public static string Format(string phoneNumber)
        {
            try
            {
                Phone phone = phoneNumber;
                return phone.ToString();
            }
            catch
            {
                return phoneNumber;
            }
        }

        public static string Format(string phoneNumber, string format)
        {
            try
            {
                Phone phone = phoneNumber;
                return phone.ToString(format);
            }
            catch
            {
                return phoneNumber;
            }
        }

        /// <summary>
        /// Joins areaCode and phoneNumber with a space, then reformats only when exactly ten digits
        /// remain: '555-1234' with area code '800' gives (800) 555-1234. Any other digit count
        /// returns the joined text as entered.
        /// </summary>
        public static string PhoneFormat(string phoneNumber, string areaCode = null)
        {
            var phoneNumberWithAreaCode = !String.IsNullOrWhiteSpace(areaCode) ? areaCode + " " + phoneNumber : phoneNumber;

            var digitsOnly = !string.IsNullOrWhiteSpace(phoneNumberWithAreaCode) ? Regex.Replace(phoneNumberWithAreaCode, "[^0-9]", string.Empty) : string.Empty;

            try
            {
                if (digitsOnly.Length == 10)
                {
                    return "(" + digitsOnly.Substring(0, 3) + ") " + digitsOnly.Substring(3, 3) + "-" + digitsOnly.Substring(6);
                }

                return phoneNumberWithAreaCode;
            }
            catch
            {
                return phoneNumberWithAreaCode;
            }

        }
    }
}
