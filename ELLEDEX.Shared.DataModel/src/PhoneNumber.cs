using System;

namespace ELLEDEX.Shared.DataModel
{
    /// <summary>
    /// Represents the normalized values of a North American phone number.
    /// </summary>
    public class PhoneNumber
    {
        /// <summary>
        /// Gets or sets the country code or international calling code.
        /// </summary>
        /// <value>The country code.</value>
        public String CountryCode { get; set; }
        /// <summary>
        /// Gets or sets the Numbering Plan Administration (NPA) code or area code.
        /// </summary>
        /// <value>The area code.</value>
        public String AreaCode { get; set; }
        /// <summary>
        /// Gets or sets the central office exchange code.
        /// </summary>
        /// <value>The exchange code.</value>
        public String ExchangeCode { get; set; }
        /// <summary>
        /// Gets or sets the line number unique to the central office.
        /// </summary>
        /// <value>The line number.</value>
        public String LineNumber { get; set; }
        /// <summary>
        /// Gets or sets the extension number.
        /// </summary>
        /// <value>The extension.</value>
        public String Extension { get; set; }
        /// <summary>
        /// Gets or sets the raw input.
        /// </summary>
        /// <value>The raw input.</value>
        public String Raw { get; set; }
        /// <summary>
        /// Gets the phone number formatted in a human readable string
        /// </summary>
        public String Formatted { get; internal set; }

        /// <summary>
        /// Gets a value indicating whether this is a valid phone number.
        /// </summary>
        /// <value><c>true</c> if this phone number is valid; otherwise, <c>false</c>.</value>
        public bool IsValid
        {
            // Only the 3-3-4 length shape is checked; CountryCode, Extension and the characters
            // themselves are not examined.
            get
            {
                // A null part counts as invalid, because the null-conditional comparison yields
                // false rather than throwing. For example, AreaCode "555", ExchangeCode "123" and
                // LineNumber "4567" give true.
                return AreaCode?.Length == 3 &&
                       ExchangeCode?.Length == 3 &&
                       LineNumber?.Length == 4;
            }
        }

        /// <summary>
        /// Every part starts null, so a new instance reports IsValid false until the parts are
        /// assigned.
        /// </summary>
        public PhoneNumber()
        {

        }
    }
}
