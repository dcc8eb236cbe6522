/*
 * Describes a stored bank account and derives masked display strings from its numbers.
 * FormattedBankAccountNumber and FormattedRoutingNumber return a fixed "xxxxxx-" prefix followed
 * by the last four characters. DisplayName replaces every character except the last four with an
 * asterisk and puts the nickname in front when there is one. BankAccountPaymentType is a separate
 * pair of a name and an identifier.
 */
using ELLEDEX.Shared.DataModel.Enumerations;
using System;

namespace ELLEDEX.Shared.DataModel.Models
{
    [Serializable]
    public class BankAccount
    {
        public string Nickname { get; set; }

        public string BankName { get; set; }

        public string Description { get; set; }

        public string AccountHolderName { get; set; }

        public string RoutingNumber { get; set; }

        public string BankAccountNumber { get; set; }

        public string AccountType { get; set; }

        [Obsolete]
        public bool IsDefaultFundingSource { get; set; }

        public string ExternalId { get; set; }
        /// <summary>
        /// string representation of Fortis `BankAccountStatus` enum
        /// </summary>
        public string Status { get; set; }

        public Address BillingAdress { get; set; }

        public DateTime? CreatedDate { get; set; }

        public bool IsDefaultWalletItem { get; set; }

        public string FormattedBankAccountNumber
        {
            get
            {
                if (!String.IsNullOrEmpty(BankAccountNumber))
                {
                    // For "123456789" the result is "xxxxxx-6789"; a null or empty number returns
                    // an empty string.
                    var lastFourDigits = BankAccountNumber.Substring(BankAccountNumber.Length - 4);
                    return "xxxxxx" + "-" + lastFourDigits;
                }
                return "";
            }
        }

        public string FormattedRoutingNumber
        {
            get
            {
                if (!String.IsNullOrEmpty(RoutingNumber))
                {
                    // Works the same way as the account number, so "021000021" gives
                    // "xxxxxx-0021".
                    var lastFourDigits = RoutingNumber.Substring(RoutingNumber.Length - 4);
                    return "xxxxxx" + "-" + lastFourDigits;
                }
                return "";
            }
        }

        public string DisplayName
        {
            get
            {
                var number = this.BankAccountNumber ?? "";
                // Math.Max leaves short numbers unmasked. "12345678" gives "****5678", "123" gives
                // "123", and a null number gives an empty string.
                var stringValue = new string('*', Math.Max(number.Length - 4, 0));
                stringValue += number.Substring(Math.Max(number.Length - 4, 0));
                // A blank nickname is ignored. With nickname "Checking" the result is "Checking
                // (****5678)".
                if (!string.IsNullOrWhiteSpace(Nickname))
                {
                    return $"{Nickname} ({stringValue})";
                }
                else
                {
                    return stringValue;
                }
            }
        }
    }

    /// <summary>
    /// Sets Name and Identifier only through its constructor; it has no parameterless constructor.
    /// </summary>
    public class BankAccountPaymentType
    {
        public BankAccountPaymentType(string name, string identifier)
        {
            this.Name = name;
            this.Identifier = identifier;
        }

        public string Name { get; set; }

        public string Identifier { get; set; }
    }
}
