/*
 * Record of one payment arrangement: its amount, type and status, an optional arrangement date,
 * and when it was entered.
 */
using System;
using ELLEDEX.Shared.DataModel.Contracts.Account;

namespace ELLEDEX.Shared.DataModel.Models.Account
{
    public class PaymentArrangementInfo : IPaymentArrangementInfo
    {
        public decimal Amount { get; set; }

        public DateTime? ArrangementDate { get; set; }

        public string ArrangementType { get; set; }

        public DateTime DateTimeEntered { get; set; }

        public string Status { get; set; }
    }
}
