using ELLEDEX.Shared.DataModel.Contracts.Account;
using ELLEDEX.Shared.DataModel.Enumerations;
using System.Collections.Generic;

namespace Mobile.Models.Billing
{
    /// <summary>
    /// Request details for enrolling accounts in auto pay: the payment method (saved or new), the
    /// amount (the bill or a fixed amount) and when it is paid (before the due date or on a day of
    /// the month)
    /// </summary>
    public class AccountEnrollAutoPayRequest : IAccountEnrollAutoPayRequest
    {
        public List<string> AccountNumbers { get; set; }
        public string AutoPayCreditCardNumber { get; set; }
        public string AutoPaySelectedSavedMethod { get; set; }
        public int? AutoPayMonth { get; set; }
        public int? AutoPayYear { get; set; }
        public AutoPayType SelectedAutoPayType { get; set; }
        public AutoPayFrequency SelectedAutoPayFrequency { get; set; }
        public PaymentProcessingTypes AutoPaySelectedProcessingType { get; set; }
        public string AutoPayCreditCardName { get; set; }
        public string AutoPayBankName { get; set; }
        public string AutoPayBankAccountHoldersName { get; set; }
        public string AutoPayNickname { get; set; }
        public string AutoPaySelectedCreditCardPaymentType { get; set; }
        public string AutoPaySelectedBankAccountPaymentType { get; set; }
        public string AutoPayRoutingNumber { get; set; }
        public string AutoPayBankAccountNumber { get; set; }
        public string AutoPaySecurityCode { get; set; }
        public string AutoPayCreditCardZipCode { get; set; }
        public string SelectedPaymentPlanType { get; set; }
        public decimal FixedAmount { get; set; }
        public int DayOfMonth { get; set; }
        public int DaysBeforeDueDate { get; set; }
    }
}
