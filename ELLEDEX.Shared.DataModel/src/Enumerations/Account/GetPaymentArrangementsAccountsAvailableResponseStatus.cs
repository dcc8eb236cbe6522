namespace ELLEDEX.Shared.DataModel.Enumerations.Account
{
    /// <summary>
    /// Same layout as the other payment-arrangement reply statuses: 0, 1, 2.
    /// </summary>
    public enum GetPaymentArrangementsAccountsAvailableResponseStatus
    {
        Unspecified = 0,
        Success,
        Failed,

        /// <summary>
        /// Success, as the mobile app names it
        /// </summary>
        OK = Success
    }
}
