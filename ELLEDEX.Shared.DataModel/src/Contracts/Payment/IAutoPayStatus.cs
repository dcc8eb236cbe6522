/*
 * Auto-pay enrollment status with nullable enrolled and removed dates and a masked card or bank
 * account number string.
 */
using ELLEDEX.Shared.DataModel.Enumerations;
using System;

namespace ELLEDEX.Shared.DataModel.Contracts.Payment
{
    public interface IAutoPayStatus
    {
        bool Enabled { get; set; }
        DateTime? DateEnrolled { get; set; }
        DateTime? DateRemoved { get; set; }
        string MaskedCreditOrBankAccountNumber { get; set; }
    }
}
