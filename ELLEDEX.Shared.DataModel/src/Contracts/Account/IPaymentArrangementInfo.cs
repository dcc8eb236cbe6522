/*
 * One payment arrangement record: amount, nullable arrangement date, type, entry timestamp and
 * status text.
 */
namespace ELLEDEX.Shared.DataModel.Contracts.Account
{
    using System;

    public interface IPaymentArrangementInfo
    {
        decimal Amount { get; set; }
        DateTime? ArrangementDate { get; set; }
        string ArrangementType { get; set; }
        DateTime DateTimeEntered { get; set; }
        string Status { get; set; }
    }
}
