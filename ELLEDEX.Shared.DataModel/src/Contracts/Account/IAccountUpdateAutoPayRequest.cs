/*
 * Changes the payment source of auto-pay for a list of accounts. Unlike the enroll request, it has
 * no type, frequency, amount or day fields.
 */
using System.Collections.Generic;
using ELLEDEX.Shared.DataModel.Enumerations;

namespace ELLEDEX.Shared.DataModel.Contracts.Account
{
    public interface IAccountUpdateAutoPayRequest
    {
        List<string> AccountNumbers { get; set; }
        string AutoPaySelectedSavedMethod { get; set; }
        PaymentProcessingTypes AutoPaySelectedProcessingType { get; set; }
        string AutoPaySelectedCreditCardPaymentType { get; set; }
        string AutoPayCreditCardName { get; set; }
        string AutoPayCreditCardNumber { get; set; }
        /// <summary>
        /// Month and year are nullable ints, so they can be left unset when no card expiry is sent.
        /// </summary>
        int? AutoPayMonth { get; set; }
        int? AutoPayYear { get; set; }
        string AutoPaySecurityCode { get; set; }
        string AutoPayCreditCardZipCode { get; set; }
        string AutoPaySelectedBankAccountPaymentType { get; set; }

        string AutoPayBankName { get; set; }
        string AutoPayBankAccountHoldersName { get; set; }
        string AutoPayBankAccountNumber { get; set; }
        string AutoPayRoutingNumber { get; set; }
        string AutoPayNickname { get; set; }
    }
}
