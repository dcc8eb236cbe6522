/*
 * Requests payment data for an array of account numbers and nothing else.
 */
namespace ELLEDEX.Shared.DataModel.Contracts.Payment
{
    public interface IGetPaymentRequest
    {
        string[] AccountNumbers { get; set; }
    }
}
