/*
 * Declares the auto-pay state of one account as a set of read-write properties with no behavior of
 * its own. Implementers decide how the enrollment flags, descriptions and payment restrictions are
 * filled.
 */
using ELLEDEX.Shared.DataModel.Enumerations;
using ELLEDEX.Shared.DataModel.Models.Payment;

namespace ELLEDEX.Shared.DataModel.Contracts.Account
{
    public interface IAccountAutoPayInfo
    {
        AutoPayType? AutoPayType { get; set; }
        AutoPayFrequency? AutoPayFrequency { get; set; }
        AutoPaySettings AutoPaySettings { get; set; }
        string AutoPayDescription { get; set; }
        string MobileAutoPayDescription { get; set; }
        string MobileAutoPaySourceDescription { get; set; }
        string AutoPayNickname { get; set; }
        string AutoPayAccountNumber { get; set; }
        string AutoPayMethod { get; set; }
        /// <summary>
        /// There are two enrollment flags from different sources, next to the combined
        /// AutoPayEnrolled flag below. Nothing here ties the three together, so implementers must
        /// keep them consistent.
        /// </summary>
        bool AccountConfigurationAutoPayEnrolled { get; set; }
        bool PaymentConfigurationAutoPayEnrolled { get; set; }
        bool AutoPayEnrolled { get; set; }
        bool AutoPayEligible { get; set; }
        string AutoPayIneligibleMessage { get; set; }
        PaymentProcessingTypes AllowedPaymentProcessingTypes { get; set; }
        string PaymentRestrictionMessage { get; set; }
        bool CanEditAutoPay { get; set; }
        int? FixedDate { get; set; }
    }
}
