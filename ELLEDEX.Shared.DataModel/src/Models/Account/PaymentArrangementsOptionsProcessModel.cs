/*
 * Holds the settings and user inputs for the payment arrangement and extension forms. It is the
 * object that both the summary request and response carry. The properties in the Included
 * properties region have no validation attributes and use plain English display names. Several
 * properties after the region are marked Required and take their display names from the shared
 * Resource class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.Contracts.Account;
using ELLEDEX.Shared.DataModel.Enumerations;
using Newtonsoft.Json;

namespace ELLEDEX.Shared.DataModel.Models.Account
{
    public class PaymentArrangementsOptionsProcessModel : IPaymentArrangementsOptionsProcessModel
    {
        /// <summary>
        /// Json.NET cannot create interface instances for ArrangementDurations, so this constructor
        /// receives the concrete ArrangementDurationItem list and casts each element to the
        /// interface. A null or missing list leaves ArrangementDurations null.
        /// </summary>
        [JsonConstructor]
        public PaymentArrangementsOptionsProcessModel(List<ArrangementDurationItem> arrangementDurations = null)
        {
            ArrangementDurations = arrangementDurations?.Select(x => (IArrangementDurationItem)x).ToList();
        }

        #region Included properties

        [Display(Name = "Account Number")]
        public string AccountNumber { get; set; }

        [Display(Name = "New Bill Due Date")]
        public DateTime ArrangementDueDate { get; set; }

        public DateTime? ArrangementDueDateMax { get; set; }

        public DateTime? ArrangementDueDateMin { get; set; }

        public int PaymentArrangementPeriods { get; set; }

        public DateTime? ExtensionDueDate { get; set; }

        public decimal? BillAmountDue { get; set; }

        public decimal? TotalAmountPastDue { get; set; }

        public DateTime? CurrentBillDueDate { get; set; }

        public bool CreatePaymentArrangements { get; set; }

        public bool EnablePaymentArrangementsForm { get; set; }

        public bool EnablePaymentExtensionsForm { get; set; }

        public bool InitialPaymentAmountRequired { get; set; }

        public List<IArrangementDurationItem> ArrangementDurations { get; set; }

        public bool InitialPaymentAmountEnabled { get; set; }

        public decimal InitialPaymentMinimumPercent { get; set; }

        public decimal InitialPaymentDefaultValuePercent { get; set; }

        public string TermsAndConditionsText { get; set; }

        public string TermsAndConditionsLinkUrl { get; set; }

        #endregion

        /// <summary>
        /// Required on a non-nullable bool passes for both true and false. Only the nullable
        /// Required properties below can fail it, by being null.
        /// </summary>
        [Required]
        public bool TermsAndConditionsAccepted { get; set; }

        [Required]
        [Display(Name = "PaymentArrangements_Extension_Date", ResourceType = typeof(Resource))]
        public DateTime? ExtensionDate { get; set; }

        [Display(Name = "PaymentArrangements_Initial_Payment_Amount", ResourceType = typeof(Resource))]
        public decimal? InitialPaymentAmount { get; set; }

        [Required]
        [Display(Name = "PaymentArrangements_Initial_Payment_Date", ResourceType = typeof(Resource))]
        public DateTime? InitialPaymentDate { get; set; }

        [Required]
        [Display(Name = "PaymentArrangements_Arrangement_Duration", ResourceType = typeof(Resource))]
        public PaymentArrangementDuration? ArrangementDuration { get; set; }

        /// <summary>
        /// Payments are keyed by date, so this map can hold at most one amount per date.
        /// </summary>
        public Dictionary<DateTime, decimal> Payments { get; set; }

        /// <summary>
        /// The remaining balance is held as text rather than as a number.
        /// </summary>
        public string RemainingBalance { get; set; }

        public PaymentArrangementType? PaymentArrangementType { get; set; }

        public bool ArrangementSuccess { get; set; }

        public bool IntialPaymentDateForceToday { get; set; }

        /// <summary>
        /// Options built from InitialPaymentMinimumsItem, each a text and value pair with a
        /// Selected flag. PaymentDateList below uses the same shape through PaymentDateItem.
        /// </summary>
        public List<InitialPaymentMinimumsItem> InitialPaymentMinimumsList { get; set; }

        public int RecurringPaymentDate { get; set; }

        public List<PaymentDateItem> PaymentDateList { get; set; }

        public bool PayNowEnabled { get; set; }

        public string ServiceLocationNumber { get; set; }
    }
}
