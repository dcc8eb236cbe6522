/*
 * Describes one line of billing history: either a usage row with meter, reading and charge data,
 * or a ledger entry such as a payment with its status, source and linked ids.
 * GetScheduledPaymentDescription builds the text for a ledger entry from an auto-pay resource
 * string, the name and the payment source fields, adding span markup in some cases.
 */
using System;
using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.Enumerations;

namespace ELLEDEX.Shared.DataModel.Models
{
    public class BillingRow
    {
        public string Name { get; set; }

        public string PaymentExternalId { get; set; }

        public string TransactionIdentifier { get; set; }

        public decimal? PaymentAmount { get; set; }

        public UsageType UsageType { get; set; }

        public decimal Usage { get; set; }

        public DateTime BillingFrom { get; set; }

        public DateTime BillingTo { get; set; }

        public DateTime? MeterDisconnectionDate { get; set; }

        public string SubMeterType { get; set; }

        public ServiceType ServiceType { get; set; }

        public PaymentStatus PaymentStatus { get; set; }

        public LedgerEntryStatus LedgerEntryStatus { get; set; }

        public long LedgerEntryId { get; set; }

        public string Description { get; set; }

        public string MeterNumber { get; set; }

        public string MaskedPaymentSource { get; set; }

        public string PaymentSourceNickname { get; set; }

        public VeeType? ValidationRule { get; set; }

        public decimal? ServiceCurrentCharges { get; set; }

        public int? UserPaymentInformationId { get; set; }

        public int? AccountAutoPayHistoryId { get; set; }

        public int? RevenueHistoryId { get; set; }

        public LedgerEntrySource? LedgerEntrySource { get; set; }

        /// <summary>
        /// Builds the HTML description for a row that is a ledger entry; a normal row (status None)
        /// returns Name alone, which may be null.
        /// </summary>
        public string GetScheduledPaymentDescription(System.Collections.Generic.Dictionary<string, string> resourceOverrides = null, string wrap = "text-nowrap")
        {
            string description = string.Empty;

            if (LedgerEntryStatus != LedgerEntryStatus.None)
            {
                // The auto-pay text is added only when all three ids are present. If any one is
                // missing, description is still empty at this point.
                if (this.UserPaymentInformationId.HasValue && this.AccountAutoPayHistoryId.HasValue && this.RevenueHistoryId.HasValue)
                {
                    description += $" {Resource.BillingHistory_ScheduledPaymentDescription_AutoPay}";
                }

                // A blank Name skips this step, so the payment source text follows the auto-pay
                // text or the empty string directly.
                if (!string.IsNullOrWhiteSpace(this.Name))
                {
                    if (!string.IsNullOrWhiteSpace(this.TransactionIdentifier))
                    {
                        // With a transaction identifier, the text opens a span with the wrap
                        // class. For example, Name "Payment" with an empty description gives
                        // `<span class="text-nowrap">  Payment`, with two spaces.
                        description = $"<span class=\"{wrap}\"> {description} {this.Name}";
                    }
                    else
                    {
                        // The leading space stays, so Name "Payment" with no auto-pay text gives "
                        // Payment".
                        description = $"{description} {this.Name}";
                    }
                }

                // Nickname and masked source together add " - nickname (mask)" and a closing span
                // tag; either one alone adds " - value" with no tag. Name "Payment", a transaction
                // id, nickname "Checking" and mask "****1234" give `<span class="text-nowrap">
                // Payment - Checking (****1234)</span>`.
                if (!string.IsNullOrWhiteSpace(this.PaymentSourceNickname) && !String.IsNullOrWhiteSpace(this.MaskedPaymentSource))
                {
                    description = $"{description} - {this.PaymentSourceNickname}";
                    description = $"{description} ({this.MaskedPaymentSource})</span>";
                }
                else if (!string.IsNullOrWhiteSpace(this.MaskedPaymentSource))
                {
                    description = $"{description} - {this.MaskedPaymentSource}";
                }
                else if (!string.IsNullOrWhiteSpace(this.PaymentSourceNickname))
                {
                    description = $"{description} - {this.PaymentSourceNickname}";
                }
            }
            else
            {
                // Rows with status None get no auto-pay text, span or payment source text.
                description = this.Name;
            }

            return description;
        }
    }
}
