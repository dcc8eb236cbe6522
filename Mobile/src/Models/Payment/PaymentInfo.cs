using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using ELLEDEX.Shared.DataModel.Contracts.Payment;
using ELLEDEX.Shared.DataModel.Enumerations;
using ELLEDEX.Shared.DataModel.Models;
using ELLEDEX.Shared.DataModel.Models.Payment;

namespace Mobile.Models.Payment
{
    /// <summary>
    /// Represents payment information
    /// </summary>
    public class PaymentInfo : IPaymentInfo
    {
        /// <summary>
        /// The address to be used for billing with this payment
        /// </summary>
        public String Address { get; set; }

        /// <summary>
        /// The city to be used for billing with this payment
        /// </summary>
        public String City { get; set; }

        /// <summary>
        /// The state or region to be used for billing with this payment
        /// </summary>
        public String StateOrRegion { get; set; }

        /// <summary>
        /// The zip to be used for billing with this payment
        /// </summary>
        public String Zip { get; set; }

        /// <summary>
        /// Get or sets the payment processing type dictionary
        /// </summary>
        public Dictionary<PaymentProcessingTypes, PaymentProcessingTypeSettings> PaymentProcessingTypeDictionary { get; set; }

        /// <summary>
        /// Get or sets the auto pay processing type dictionary
        /// </summary>
        public Dictionary<PaymentProcessingTypes, AutoPayProcessingTypeSettings> AutoPayProcessingTypeDictionary { get; set; }

        /// <summary>
        /// Gets or sets the scheduled payment max days out.
        /// </summary>
        public Double ScheduledPaymentMaxDaysOut { get; set; }

        /// <summary>
        /// Gets or sets if there is only one wallet hence defaulted.
        /// </summary>
        public Boolean DefaultSingleWalletItem { get; set; }

        /// <summary>
        /// The minimum amount that can be paid
        /// </summary>
        public decimal MinimumAmount { get; set; }

        /// <summary>
        /// Gets or sets the restricted payment processing types.
        /// </summary>
        public PaymentProcessingTypes RestrictedPaymentProcessingTypes { get; set; }

        /// <summary>
        /// Gets or sets the credit cards.
        /// </summary>
        public List<CreditCard> CreditCards { get; set; }

        /// <summary>
        /// Gets or sets the credit card payment types.
        /// </summary>
        public List<CreditCardPaymentType> CreditCardPaymentTypes { get; set; }

        /// <summary>
        /// Gets or sets the bank accounts.
        /// </summary>
        public List<BankAccount> BankAccounts { get; set; }

        /// <summary>
        /// Gets or sets the bank account payment types.
        /// </summary>
        public List<BankAccountPaymentType> BankAccountPaymentTypes { get; set; }

        /// <summary>
        /// Gets or sets the alternate payment accounts.
        /// </summary>
        public List<AlternatePaymentAccount> AlternatePaymentAccounts { get; set; }

        /// <summary>
        /// Gets or sets the wallet item nickname required.
        /// </summary>
        public Boolean WalletItemNicknameRequired { get; set; }

        /// <summary>
        /// Gets or sets whether the terms are enabled for the utility
        /// </summary>
        public Boolean TermsEnabled { get; set; }

        /// <summary>
        /// Gets or sets the launch url for the terms and conditions
        /// </summary>
        public String TermsLaunchUrl { get; set; }

        /// <summary>
        /// Gets or sets the message title for the terms and conditions.
        /// </summary>
        public String TermsMessageTitle { get; set; }

        /// <summary>
        /// Gets or sets the message body for the terms and conditions.
        /// </summary>
        public String TermsMessageBody { get; set; }
    }
}
