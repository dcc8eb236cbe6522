/*
 * Wraps an array of service charge request items into one request.
 */
namespace ELLEDEX.Shared.DataModel.Contracts.Payment
{
    public interface IServiceChargeRequest
    {
        IServiceChargeRequestItem[] ServiceChargeRequestItems { get; set; }
    }
}
