/*
 * Turns the payment arrangements feature on or off.
 */
namespace ELLEDEX.Shared.DataModel.Contracts.Utility
{
	public interface IPaymentArrangementsSettings
	{
		bool PaymentArrangementsEnabled { get; set; }
	}
}
