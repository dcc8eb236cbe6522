/*
 * Sends an options model to get a summary of the arrangement it describes.
 */
namespace ELLEDEX.Shared.DataModel.Contracts.Account
{
    public interface IGetPaymentArrangementsSummaryRequest
    {
        IPaymentArrangementsOptionsProcessModel PaymentArrangementsOptionsProcessModel { get; set; }
    }
}
