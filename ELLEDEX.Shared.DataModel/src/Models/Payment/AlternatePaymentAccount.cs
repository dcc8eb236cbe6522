/*
 * Describes a stored alternate payment account and builds a masked display name from its number
 * and nickname.
 */
using ELLEDEX.Shared.DataModel.Enumerations;
using System;

namespace ELLEDEX.Shared.DataModel.Models.Payment
{
    public class AlternatePaymentAccount
    {
        public string Nickname { get; set; }
        public string Name { get; set; }
        public string DisplayName
        {
            get
            {
                // All but the last four characters become asterisks. "123456789" shows as
                // "*****6789", or "Home (*****6789)" with the nickname Home, and a number of four
                // or fewer characters shows unmasked. AlternateAccountNumber must be non-null.
                var accountNumber = new string('*', Math.Max(AlternateAccountNumber.Length - 4, 0));
                accountNumber += AlternateAccountNumber.Substring(Math.Max(AlternateAccountNumber.Length - 4, 0));
                if (!string.IsNullOrWhiteSpace(Nickname))
                {
                    return $"{Nickname} ({accountNumber})";
                }
                else
                {
                    return accountNumber;
                }
            }
        }

        public string AlternateAccountNumber { get; set; }
        public string UserPaymentInformationId { get; set; }
        public string PaymentType { get; set; }
        public DateTime? CreatedDate { get; set; }

        public PaymentProcessingTypes PaymentProcessingType { get; set; }
        public bool IsDefaultWalletItem { get; set; }
    }
}
