using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.Contracts.Account;
using ELLEDEX.Shared.DataModel.Enumerations;
using ELLEDEX.Shared.DataModel.Models.Payment;

namespace Mobile.Models.Account
{
    #region 7.26.0.0
    /// <summary>
    /// Defines the user's information as it pertains to AutoPay configuration
    /// </summary>
    public class AccountAutoPayInfo : IAccountAutoPayInfo
    {
        /// <summary>
        /// AutoPay's association defining type scheduled vs recurring
        /// </summary>
        public AutoPayType? AutoPayType { get; set; }

        /// <summary>
        /// AutoPay Frequency (frequency is determined by UtilityAutoPaySettings)
        /// </summary>
        public AutoPayFrequency? AutoPayFrequency { get; set; }

        /// <summary>
        /// Utility AutoPay configuration settings
        /// </summary>
        public AutoPaySettings AutoPaySettings { get; set; }

        /// <summary>
        /// Description of this autopay transaction including default AccountConfigurationAutoPayEnrolled
        /// </summary>
        public string AutoPayDescription { get; set; }

        /// <summary>
        /// Mobile-specific description of this autopay transaction
        /// </summary>
        public string MobileAutoPayDescription { get; set; }

        /// <summary>
        /// Mobile-specific short source description of this autopay transaction
        /// </summary>
        public string MobileAutoPaySourceDescription { get; set; }

        /// <summary>
        /// User-friendy identifier for the autopay payment source.
        /// </summary>
        public string AutoPayNickname { get; set; }

        /// <summary>
        /// Credit card OR bank account masked as XXXX-XXXX-1111
        /// </summary>
        public string AutoPayAccountNumber { get; set; }

        /// <summary>
        /// the masked credit card OR array of masked bank accounts
        /// </summary>
        public string AutoPayMethod { get; set; }

        /// <summary>
        /// AutoPay is configured for this account
        /// </summary>
        public bool AccountConfigurationAutoPayEnrolled { get; set; }

        /// <summary>
        /// AutoPay is configured on the linked PaymentCustomer
        /// </summary>
        public bool PaymentConfigurationAutoPayEnrolled { get; set; }

        /// <summary>
        /// indicates consumer is already AutoPay Enrolled
        /// </summary>
        public bool AutoPayEnrolled { get; set; }

        /// <summary>
        /// Indicates whether the account is eligible for AutoPay
        /// </summary>
        public bool AutoPayEligible { get; set; }

        /// <summary>
        /// Message detailing why the account is not eligible for AutoPay
        /// </summary>
        public string AutoPayIneligibleMessage { get; set; }

        /// <summary>
        /// the allowable payment types for client UI
        /// </summary>
        public PaymentProcessingTypes AllowedPaymentProcessingTypes { get; set; }

        /// <summary>
        /// Describes any other restrictions accounted for while evaluating nexus and utility settings
        /// </summary>
        public string PaymentRestrictionMessage { get; set; }

        /// <summary>
        /// Flag indicating whether AutoPay can be edited by the consumer
        /// </summary>
        public bool CanEditAutoPay { get; set; }


        /// <summary>
        /// Fixed auto pay date for monthly recurring auto pay
        /// </summary>
        public int? FixedDate { get; set; }
    }
    #endregion
}
