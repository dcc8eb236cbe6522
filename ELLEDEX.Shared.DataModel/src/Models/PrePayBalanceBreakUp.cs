/*
 * One line of a prepay balance breakdown: an amount and a description, the date it occurred and
 * the date it was posted, and the id of its ledger entry. The constructor requires every value.
 */
using System;

namespace ELLEDEX.Shared.DataModel.Models
{
    public class PrePayBalanceBreakUp
    {
        public decimal Amount { get; set; }
        public string Description { get; set; }
        public DateTime OccuredDate { get; set; }
        public DateTime PostedDate { get; set; }
        public long LedgerEntryId { get; set; }

        public PrePayBalanceBreakUp(decimal amount, string description, DateTime occuredDate, DateTime postedDate, long ledgerEntryId)
        {
            Amount = amount;
            Description = description;
            OccuredDate = occuredDate;
            PostedDate = postedDate;
            LedgerEntryId = ledgerEntryId;
        }
    }
}
