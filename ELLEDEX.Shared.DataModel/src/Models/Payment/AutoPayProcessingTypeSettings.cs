/*
 * Holds the auto-pay limits, flags and per-plan-type settings for a processing type, marked for
 * data-contract serialization. Only members that carry DataMember are in the contract. The
 * Selected collections lack it and also carry JsonIgnore, while the single AutoPayTypes and
 * AutoPayFrequencies values are serialized. Display and UIHint attributes give labels and a
 * toggle-switch editor hint for MVC forms.
 */
using ELLEDEX.Shared.DataModel.Enumerations;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace ELLEDEX.Shared.DataModel.Models.Payment
{
    [DataContract]
    public class AutoPayProcessingTypeSettings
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

        [UIHint("ToggleSwitch")]
        [Display(Name = "IFrame")]
        [DataMember]
        public bool IFrame { get; set; }

        [JsonIgnore]
        public ICollection<AutoPayType> SelectedAutoPayTypes { get; set; }

        [DataMember]
        public AutoPayType AutoPayTypes { get; set; }

        [JsonIgnore]
        public ICollection<AutoPayFrequency> SelectedAutoPayFrequencies { get; set; }

        [DataMember]
        public AutoPayFrequency AutoPayFrequencies { get; set; }

        [DataMember]
        public int? DaysBeforeDueDate { get; set; }

        [DataMember]
        public Dictionary<string, PaymentPlanTypeSetting> PaymentPlanTypeSettingDictionary { get; set; }
    }
}
