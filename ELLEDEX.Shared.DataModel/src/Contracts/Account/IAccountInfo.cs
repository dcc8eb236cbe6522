/*
 * Describes one account for display. It covers identity, mailing address, balances, latest bill
 * documents, last payment, auto-pay state, a scheduled payment, and outage and arrangement flags.
 */
using System;
using ELLEDEX.Shared.DataModel.Contracts.Document;
using ELLEDEX.Shared.DataModel.Contracts.Payment;
using ELLEDEX.Shared.DataModel.Enumerations;
using ELLEDEX.Shared.DataModel.Models;
using ELLEDEX.Shared.DataModel.Models.Payment;

namespace ELLEDEX.Shared.DataModel.Contracts.Account
{
    public interface IAccountInfo
    {
        string AccountNumber { get; set; }
        string AccountNumberDisplay { get; set; }
        string Name { get; set; }
        /// <summary>
        /// The commercial flags are nullable, so each can be unknown as well as true or false.
        /// </summary>
        bool? AccountIsCommercial { get; set; }
        bool? RateCodeIsCommercial { get; set; }
        string Street { get; set; }
        string City { get; set; }
        string State { get; set; }
        string Zip { get; set; }
        /// <summary>
        /// Balances and the last payment amount are nullable decimals, so a missing figure stays
        /// null instead of reading as 0.
        /// </summary>
        decimal? BalanceDue { get; set; }
        decimal? BalancePastDue { get; set; }
        string PropertyName { get; set; }
        string ConsumerFullName { get; set; }
        /// <summary>
        /// BillDueDate is a string, unlike the DateTime payment and outage dates, so comparing it
        /// as a date needs parsing first.
        /// </summary>
        string BillDueDate { get; set; }
        IInternalDocumentInfo LatestPdfBillInfo { get; set; }
        IExternalDocumentInfo LatestBillInfo { get; set; }
        AccountBillDeliveryState? AccountBillDeliveryStatus { get; set; }
        decimal? LastPaymentAmount { get; set; }
        DateTime? LastPaymentDate { get; set; }
        IAccountAutoPayInfo AutoPayStatusInfo { get; set; }
        ILedgerEntryItem RecentScheduledPayment { get; set; }
        bool HasActiveOutage { get; set; }
        DateTime? OutageStartDate { get; set; }
        string Notices { get; set; }
        bool HasPaymentArrangements { get; set; }
    }
}
