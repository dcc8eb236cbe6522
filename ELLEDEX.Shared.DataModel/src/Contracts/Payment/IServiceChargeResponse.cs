/*
 * Returns an overall service charge status and error message with an array of per-account items,
 * each pairing an amount with its charge.
 */
using ELLEDEX.Shared.DataModel.Enumerations.Payment;

namespace ELLEDEX.Shared.DataModel.Contracts.Payment
{
    public interface IServiceChargeResponse
    {
        ServiceChargeResponseStatus Status { get; set; }
        string ErrorMessage { get; set; }
        IServiceChargeResponseItem[] ServiceChargeResponseItems { get; set; }
    }
}
