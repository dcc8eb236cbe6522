/*
 * Holds the settings for one payment plan type. These are a description, budget-billing and
 * fixed-date toggles, the plan type to move to on unenrollment, and the allowed auto-pay types,
 * frequencies and processing types.
 */
using ELLEDEX.Shared.DataModel.Enumerations;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace ELLEDEX.Shared.DataModel.Models.Payment
{
    [DataContract]
    public class PaymentPlanTypeSetting
    {
        [DataMember]
        public string Description { get; set; }

        [UIHint("ToggleSwitch")]
        [Display(Name = "Budget Billing")]
        [DataMember]
        public bool BudgetBilling { get; set; }

        [UIHint("ToggleSwitch")]
        [Display(Name = "Fixed Date")]
        [DataMember]
        public bool FixedDate { get; set; }

        [Display(Name = "Unenroll to payment plan type")]
        [DataMember]
        public string UnenrollToPlanType { get; set; }
         
        /// <summary>
        /// Each Selected collection has JsonIgnore and no DataMember, so only the single enum value
        /// beside it is serialized; UIHint and Display drive the editor.
        /// </summary>
        [JsonIgnore]
        public ICollection<AutoPayType> SelectedAutoPayTypes { get; set; }

        [DataMember]
        public AutoPayType AutoPayTypes { get; set; }

        [JsonIgnore]
        public ICollection<AutoPayFrequency> SelectedAutoPayFrequencies { get; set; }

        [DataMember]
        public AutoPayFrequency AutoPayFrequencies { get; set; }

        [JsonIgnore]
        public ICollection<PaymentProcessingTypes> SelectedPaymentPlanProcessingTypes { get; set; }

        [DataMember]
        public PaymentProcessingTypes PaymentPlanProcessingTypes { get; set; }
    }
}
