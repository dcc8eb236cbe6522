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
        ExternalBrowser = 3,
        // The modes the mobile app switches on: Access and OneStep show the portal in the app,
        // Launch offers it in the browser; Optional, Required and RequiredView send payments there.
        Access = 4,
        OneStep = 5,
        Launch = 6,
        Optional = 7,
        Required = 8,
        RequiredView = 9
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
        Failed,
        // Every payment item went through (the same as Success), or only some of them did.
        AllSucceeded = Success,
        SomeSucceededSomeFailed = 3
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
