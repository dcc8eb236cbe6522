/*
 * Holds the payment limits, default flag and iframe flag for one processing type, plus fee
 * settings for each account type, for data-contract serialization and MVC editing.
 */
using ELLEDEX.Shared.DataModel.Enumerations;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace ELLEDEX.Shared.DataModel.Models.Payment
{
    [DataContract]
    public class PaymentProcessingTypeSettings
    {
        [DataMember]
        [Display(Name = "Max Payment Amount")]
        public decimal? MaxPaymentAmount { get; set; }

        [DataMember]
        [Display(Name = "Min Payment Amount")]
        public decimal? MinPaymentAmount { get; set; }

        [UIHint("ToggleSwitch")]
        [Display(Name = "Default")]
        [DataMember]
        public bool Default { get; set; }

        /// <summary>
        /// Keyed by account type, each entry holds that type's percentage fee and flat fee.
        /// </summary>
        [DataMember]
        [Display(Name = "Account Types")]
        public Dictionary<AccountTypes, PaymentAccountTypeSettings> PaymentAccountTypeDictionary { get; set; }

        [UIHint("ToggleSwitch")]
        [DataMember]
        [Display(Name = "IFrame")]
        public bool IFrame { get; set; }
    }
}
