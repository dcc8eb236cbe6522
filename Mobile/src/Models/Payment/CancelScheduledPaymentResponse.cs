/*
 * Reports the outcome of a scheduled-payment cancellation as a status value plus error message
 * text.
 */
using ELLEDEX.Shared.DataModel.Contracts.Payment;
using ELLEDEX.Shared.DataModel.Enumerations.Payment;

namespace Mobile.Models.Payment
{
    public class CancelScheduledPaymentResponse : ICancelScheduledPaymentResponse
    {
        public CancelScheduledPaymentResponseStatus Status { get;set; }

        public string ErrorMessage { get;set; }
    }
}
