/*
 * Holds three nullable decimals: an amount, a percent fee and a flat fee.
 */
namespace ELLEDEX.Shared.DataModel.Contracts.Payment
{
    public interface IServiceCharge
    {
        decimal? Amount { get; set; }
        decimal? PercentFee { get; set; }
        decimal? FlatFee { get; set; }
    }
}
