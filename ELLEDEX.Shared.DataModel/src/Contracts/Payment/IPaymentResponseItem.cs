/*
 * Describes the outcome for one account: a success flag with error text, a transaction identifier,
 * and a nullable amount, service charge and scheduled date.
 */
namespace ELLEDEX.Shared.DataModel.Contracts.Payment
{
    public interface IPaymentResponseItem
    {
        string AccountNumber { get; set; }
        bool Success { get; set; }
        string ErrorMessage { get; set; }
        string TransactionIdentifier { get; set; }
        decimal? Amount { get; set; }
        decimal? ServiceCharge { get; set; }
        System.DateTime? ScheduledPaymentDate { get; set; }
    }
}
