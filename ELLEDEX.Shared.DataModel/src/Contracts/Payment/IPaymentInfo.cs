/*
 * Describes the data behind a payment page and the payment a user submits. IPaymentInfo gathers
 * billing address fields, per-processing-type settings for one-time and auto-pay payments, limits,
 * saved cards and bank accounts with their allowed payment types, alternate accounts and terms
 * text. IPaymentRequest carries the chosen saved method or a new card or bank payload, the
 * processing type, terms acceptance, a receipt email and the list of items to pay.
 */
using ELLEDEX.Shared.DataModel.Enumerations;
using ELLEDEX.Shared.DataModel.Models.Payment;
using System.Collections.Generic;

namespace ELLEDEX.Shared.DataModel.Contracts.Payment
{
    public interface IPaymentInfo
    {
        // Address.
        string Address { get; set; }
        string City { get; set; }
        string StateOrRegion { get; set; }
        string Zip { get; set; }

        /// <summary>
        /// Keyed by processing type, so each PaymentProcessingTypes value maps to at most one
        /// settings object in each dictionary.
        /// </summary>
        Dictionary<PaymentProcessingTypes, PaymentProcessingTypeSettings> PaymentProcessingTypeDictionary { get; set; }
        Dictionary<PaymentProcessingTypes, AutoPayProcessingTypeSettings> AutoPayProcessingTypeDictionary { get; set; }
        /// <summary>
        /// A double, so the limit can hold fractional days.
        /// </summary>
        double ScheduledPaymentMaxDaysOut { get; set; }

        // Settings copied over.
        bool DefaultSingleWalletItem { get; set; }
        decimal MinimumAmount { get; set; }
        PaymentProcessingTypes RestrictedPaymentProcessingTypes { get; set; }

        // System call results.
        List<ELLEDEX.Shared.DataModel.Models.CreditCard> CreditCards { get; set; }
        List<ELLEDEX.Shared.DataModel.Models.CreditCardPaymentType> CreditCardPaymentTypes { get; set; }
        List<ELLEDEX.Shared.DataModel.Models.BankAccount> BankAccounts { get; set; }
        List<ELLEDEX.Shared.DataModel.Models.BankAccountPaymentType> BankAccountPaymentTypes { get; set; }

        List<AlternatePaymentAccount> AlternatePaymentAccounts { get; set; }
        bool WalletItemNicknameRequired { get; set; }

        // Terms and Conditions.
        bool TermsEnabled { get; set; }
        string TermsLaunchUrl { get; set; }
        string TermsMessageTitle { get; set; }
        string TermsMessageBody { get; set; }
    }

    public interface IPaymentRequest
    {
        int? UserId { get; set; }
        string Address { get; set; }
        string City { get; set; }
        string StateOrRegion { get; set; }
        string Zip { get; set; }
        string SelectedSavedMethod { get; set; }
        PaymentProcessingTypes SelectedProcessingType { get; set; }
        /// <summary>
        /// Nullable bool, so a question left unanswered can be told apart from an explicit false.
        /// </summary>
        bool? TermsAndConditionsAccepted { get; set; }
        string RecieptEmail { get; set; }
        /// <summary>
        /// Several items can be paid in one request; each is an IPaymentRequestItem.
        /// </summary>
        List<IPaymentRequestItem> PaymentItems { get; set; }
        IPaymentRequestCreditCard CreditCardPayment { get; set; }
        IPaymentRequestBankAccount BankAccountPayment { get; set; }
    }
}
