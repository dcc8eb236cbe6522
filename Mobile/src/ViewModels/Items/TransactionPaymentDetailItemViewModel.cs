using System;

namespace Mobile.ViewModels.Items
{
    /// <summary>
    /// One change of a payment's status: the status, when it changed and the payment source.
    /// </summary>
    public class TransactionPaymentDetailItemViewModel
    {
        public string Status { get; set; }
        public DateTime ChangeDateTime { get; set; }
        public string PaymentInfo { get; set; }
    }
}
