/*
 * Holds a postal address whose PostalCode setter shortens some values to five characters.
 */
using System;

namespace ELLEDEX.Shared.DataModel.Models
{
    [Serializable]
    public class Address
    {
        public string Street { get; set; }

        public string City { get; set; }

        public string State { get; set; }

        private string postalCode;
        public string PostalCode
        {
            get
            {
                return postalCode;
            }
            set
            {
                // Values of length 5 or 10, such as "12345" or "12345-6789", are kept as given. A
                // value of length 6 to 9, such as "12345-67", is cut to "12345". Null, shorter and
                // longer values are stored unchanged.
                if (value != null && (value.Length == 5 || value.Length == 10))
                {
                    //First try for a valid zip start at left
                    postalCode = value;
                }
                else if (value != null && value.Length > 5 && value.Length < 10)
                {
                   postalCode =  value.Substring(0, 5);
                }
                else //All else, keep the full value
                {
                    postalCode = value;
                }

            }
        }
    }
}
