/*
 * Submits a filled-in payment arrangement options model to create an arrangement.
 */
namespace ELLEDEX.Shared.DataModel.Contracts.Account
{
    public interface ICreatePaymentArrangementRequest
    {
        IPaymentArrangementsOptionsProcessModel PaymentArrangementsOptionsProcessModel { get; set; }
    }
}
