/*
 * Pairs one account's payment amount with the service charge breakdown that goes with it.
 */
namespace ELLEDEX.Shared.DataModel.Contracts.Payment
{
    public interface IServiceChargeResponseItem
    {
        string AccountNumber { get; set; }
        decimal PaymentAmount { get; set; }
        IServiceCharge ServiceCharge { get; set; }
    }
}
