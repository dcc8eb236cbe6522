/*
 * Holds the state for a payment arrangement or extension form: the account and its bill figures,
 * switches for the arrangement, extension and initial payment parts, the allowed due date window
 * and duration choices, initial payment rules, terms-and-conditions text, and the
 * recurring-payment date picks. Every member is a plain get/set property, so the interface
 * enforces no ranges, ordering or defaults; whoever fills it decides them.
 */
using System;
using System.Collections.Generic;
using ELLEDEX.Shared.DataModel.Enumerations;
using ELLEDEX.Shared.DataModel.Models.Account;

namespace ELLEDEX.Shared.DataModel.Contracts.Account
{
    public interface IPaymentArrangementsOptionsProcessModel
    {
        string AccountNumber { get; set; }
        decimal? BillAmountDue { get; set; }
        DateTime? CurrentBillDueDate { get; set; }
        bool CreatePaymentArrangements { get; set; }
        bool EnablePaymentArrangementsForm { get; set; }
        bool EnablePaymentExtensionsForm { get; set; }
        bool InitialPaymentAmountRequired { get; set; }

        // Payment Durations.
        List<IArrangementDurationItem> ArrangementDurations { get; set; }
        DateTime ArrangementDueDate { get; set; }
        /// <summary>
        /// The window bounds are nullable while ArrangementDueDate is not, so a missing bound reads
        /// as null and must be tested before any comparison with the due date.
        /// </summary>
        DateTime? ArrangementDueDateMax { get; set; }
        DateTime? ArrangementDueDateMin { get; set; }
        int PaymentArrangementPeriods { get; set; }
        DateTime? ExtensionDueDate { get; set; }
        bool InitialPaymentAmountEnabled { get; set; }
        decimal InitialPaymentMinimumPercent { get; set; }
        decimal InitialPaymentDefaultValuePercent { get; set; }
        string TermsAndConditionsText { get; set; }
        string TermsAndConditionsLinkUrl { get; set; }
        bool TermsAndConditionsAccepted { get; set; }
        DateTime? ExtensionDate { get; set; }
        /// <summary>
        /// Nullable, so an amount that was never entered can be told apart from an entered zero.
        /// </summary>
        decimal? InitialPaymentAmount { get; set; }
        DateTime? InitialPaymentDate { get; set; }
        PaymentArrangementDuration? ArrangementDuration { get; set; }
        /// <summary>
        /// Keyed by date, so each DateTime holds one amount: Add with an existing date throws,
        /// while the indexer replaces the earlier amount.
        /// </summary>
        Dictionary<DateTime, decimal> Payments { get; set; }
        /// <summary>
        /// Kept as a string, unlike the decimal amounts above, so it carries display text and must
        /// be parsed before any arithmetic.
        /// </summary>
        string RemainingBalance { get; set; }
        PaymentArrangementType? PaymentArrangementType { get; set; }
        bool ArrangementSuccess { get; set; }
        bool IntialPaymentDateForceToday { get; set; }
        List<InitialPaymentMinimumsItem> InitialPaymentMinimumsList { get; set; }

        // ReoccurringPayment Section.
        int RecurringPaymentDate { get; set; }
        List<PaymentDateItem> PaymentDateList { get; set; }
        bool PayNowEnabled { get; set; }
        decimal? TotalAmountPastDue { get; set; }
        string ServiceLocationNumber { get; set; }
    }

}
