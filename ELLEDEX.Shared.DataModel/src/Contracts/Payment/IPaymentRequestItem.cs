/*
 * Pairs one account number with a decimal amount and an optional scheduled date.
 */
namespace ELLEDEX.Shared.DataModel.Contracts.Payment
{
    public interface IPaymentRequestItem
    {
        string AccountNumber { get; set; }
        decimal Amount { get; set; }
        System.DateTime? ScheduledPaymentDate { get; set; }
    }
}
