/*
 * A payment status history entry with a text status, change time and info string, and a response
 * holding an array of them.
 */
using System;

namespace ELLEDEX.Shared.DataModel.Contracts.Payment
{
    public interface IPaymentDetailsItem
    {
        string Status { get; set; }
        DateTime ChangeDateTime { get; set; }
        string PaymentInfo { get; set; }
    }

    public interface IPaymentDetailsResponse
    {
        IPaymentDetailsItem[] PaymentDetailItems { get; set; }
    }
}
