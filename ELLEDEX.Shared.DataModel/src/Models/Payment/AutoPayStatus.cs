/*
 * Reports whether auto-pay is enabled, when it was enrolled and removed, and the masked card or
 * bank number used.
 */
using ELLEDEX.Shared.DataModel.Contracts.Payment;
using System;

namespace ELLEDEX.Shared.DataModel.Models.Payment
{
    public class AutoPayStatus : IAutoPayStatus
    {
        public bool Enabled { get; set; }
        public DateTime? DateEnrolled { get; set; }
        public DateTime? DateRemoved { get; set; }
        public string MaskedCreditOrBankAccountNumber { get; set; }
    }
}
