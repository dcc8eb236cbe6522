/*
 * Carries what is needed to enroll accounts in auto-pay. It holds the target account numbers, the
 * chosen type, frequency and processing type, and fields for a saved method, a new card or a bank
 * account.
 */
using System.Collections.Generic;
using ELLEDEX.Shared.DataModel.Contracts.Payment;
using ELLEDEX.Shared.DataModel.Enumerations;

namespace ELLEDEX.Shared.DataModel.Contracts.Account
{
    public interface IAccountEnrollAutoPayRequest
    {
        List<string> AccountNumbers { get; set; }
        string AutoPayCreditCardNumber { get; set; }
        string AutoPaySelectedSavedMethod { get; set; }
        /// <summary>
        /// Month and year are nullable ints, so a request can leave them unset.
        /// </summary>
        int? AutoPayMonth { get; set; }
        int? AutoPayYear { get; set; }
        AutoPayType SelectedAutoPayType { get; set; }
        AutoPayFrequency SelectedAutoPayFrequency { get; set; }
        PaymentProcessingTypes AutoPaySelectedProcessingType { get; set; }
        string AutoPayCreditCardName { get; set; }
        string AutoPayBankName { get; set; }
        string AutoPayBankAccountHoldersName { get; set; }
        string AutoPayNickname { get; set; }
        string AutoPaySelectedCreditCardPaymentType { get; set; }
        string AutoPaySelectedBankAccountPaymentType { get; set; }
        string AutoPayRoutingNumber { get; set; }
        string AutoPayBankAccountNumber { get; set; }
        string AutoPaySecurityCode { get; set; }
        string AutoPayCreditCardZipCode { get; set; }
        string SelectedPaymentPlanType { get; set; }
        /// <summary>
        /// The schedule values are non-nullable value types. When they are not set, FixedAmount,
        /// DayOfMonth and DaysBeforeDueDate are 0.
        /// </summary>
        decimal FixedAmount { get; set; }
        int DayOfMonth { get; set; }
        int DaysBeforeDueDate { get; set; }
    }
}
