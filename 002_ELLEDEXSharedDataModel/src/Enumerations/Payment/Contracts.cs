namespace ELLEDEX.Shared.DataModel.Enumerations.Payment
{
    public enum CancelScheduledPaymentResponseStatus
    {
        /// <summary>
        /// Success and Failed are implicit 1 and 2.
        /// </summary>
        None = 0,
        Success,
        Failed
    }

    public enum ExternalPayInfoResponseStatus
    {
        Unspecified = 0,
        Success,
        Failed
    }

    public enum ExternalPayMode
    {
        /// <summary>
        /// Explicit numbers keep stored pay modes stable.
        /// </summary>
        None = 0,
        Embedded = 1,
        Integrated = 2,
        ExternalBrowser = 3
    }

    public enum PaymentDetailsResponseStatus
    {
        Unspecified = 0,
        Success,
        Failed
    }

    public enum PaymentResponseStatus
    {
        Unspecified = 0,
        Success,
        Failed
    }

    public enum ServiceChargeResponseStatus
    {
        Unspecified = 0,
        Success,
        Failed
    }

    public enum WalletItemResponseStatus
    {
        None = 0,
        Success,
        Failed
    }
}
