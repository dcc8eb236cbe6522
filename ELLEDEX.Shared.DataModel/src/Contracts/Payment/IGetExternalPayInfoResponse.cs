/*
 * Returns an external payment URL string with an ExternalPayInfoResponseStatus and an error
 * message.
 */
using ELLEDEX.Shared.DataModel.Enumerations.Payment;

namespace ELLEDEX.Shared.DataModel.Contracts.Payment
{
    public interface IGetExternalPayInfoResponse
    {
        ExternalPayInfoResponseStatus Status { get; set; }
        string ErrorMessage { get; set; }
        string ExternalPaymentUrl { get; set; }
    }
}
