/*
 * Carries an overall payment status and error message together with an array of per-account result
 * entries.
 */
using ELLEDEX.Shared.DataModel.Enumerations.Payment;

namespace ELLEDEX.Shared.DataModel.Contracts.Payment
{
    public interface IPaymentResponse
    {
        PaymentResponseStatus Status { get; set; }
        string ErrorMessage { get; set; }
        IPaymentResponseItem[] PaymentResponseItems { get; set; }
    }
}
