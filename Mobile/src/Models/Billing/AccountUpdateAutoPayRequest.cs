using ELLEDEX.Shared.DataModel.Contracts.Account;
using ELLEDEX.Shared.DataModel.Enumerations;
using System.Collections.Generic;

namespace Mobile.Models.Billing
{
    #region 7.26.0.0
    /// <summary>
    /// Request details for scheduling or updating auto pay on an account
    /// </summary>
    public class AccountUpdateAutoPayRequest : IAccountUpdateAutoPayRequest
    {
        /// <summary>
        /// Account numbers for the accounts to be updated
        /// </summary>
        public List<string> AccountNumbers { get; set; }

        /// <summary>
        /// This is a plain data holder. Card fields and bank fields sit side by side, and nothing
        /// here ensures that only the group matching AutoPaySelectedProcessingType is filled, or
        /// that AutoPayMonth and AutoPayYear form a valid date.
        /// </summary>
        public string AutoPaySelectedSavedMethod { get; set; }

        /// <summary>
        /// credit card or bank account payment method
        /// </summary>
        public PaymentProcessingTypes AutoPaySelectedProcessingType { get; set; }

        /// <summary>
        /// the given credit card type for an auto pay enrollment
        /// </summary>
        public string AutoPaySelectedCreditCardPaymentType { get; set; }

        /// <summary>
        /// the name on the credit card provided
        /// </summary>
        public string AutoPayCreditCardName { get; set; }

        /// <summary>
        /// the credit card number provided
        /// </summary>
        public string AutoPayCreditCardNumber { get; set; }

        /// <summary>
        /// the month the credit card is set to expire
        /// </summary>
        public int? AutoPayMonth { get; set; }

        /// <summary>
        /// the year the credit card is set to expire
        /// </summary>
        public int? AutoPayYear { get; set; }

        /// <summary>
        /// the security code for the credit card
        /// </summary>
        public string AutoPaySecurityCode { get; set; }

        /// <summary>
        /// the zip associated with the credit card's billing address
        /// </summary>
        public string AutoPayCreditCardZipCode { get; set; }

        /// <summary>
        /// the given bank account type
        /// </summary>
        public string AutoPaySelectedBankAccountPaymentType { get; set; }

        /// <summary>
        /// the bank name associated with the bank account being setup for autopay
        /// </summary>
        public string AutoPayBankName { get; set; }

        /// <summary>
        /// the account holder's name associated with the bank account for autopay enrollment
        /// </summary>
        public string AutoPayBankAccountHoldersName { get; set; }

        /// <summary>
        /// the bank account number to setup bank autopay enrollment
        /// </summary>
        public string AutoPayBankAccountNumber { get; set; }

        /// <summary>
        /// the ABA routing number to setup bank autopay enrollment
        /// </summary>
        public string AutoPayRoutingNumber { get; set; }

        /// <summary>
        /// This shares its name with AccountAutoPayInfo.AutoPayNickname, which holds the
        /// user-friendly payment-source label on the read side.
        /// </summary>
        public string AutoPayNickname { get; set; }
    }
    #endregion
}
