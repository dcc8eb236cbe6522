/*
 * Asks for external pay information for several account numbers. Four bool flags choose payment,
 * bill delivery, auto-pay or wallet.
 */
namespace ELLEDEX.Shared.DataModel.Contracts.Payment
{
    public interface IGetExternalPayInfoRequest
    {
        string[] AccountNumbers { get; set; }
        bool PaymentRequest { get; set; }
        bool BillDeliveryRequest { get; set; }
        bool AutoPayRequest { get; set; }
        bool WalletRequest { get; set; }
    }
}
