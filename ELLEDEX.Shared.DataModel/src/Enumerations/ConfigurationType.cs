/*
 * Numbers the configuration feature areas, from account and payment through notifications to
 * service orders and payment arrangements, using explicit int values.
 */
namespace ELLEDEX.Shared.DataModel.Enumerations
{
    /// <summary>
    /// Configuration Feature Types
    /// </summary>
    public enum ConfigurationType
    {
        Account = 1,
        Payment = 2,
        Usage = 3,
        /// <summary>
        /// No member has the value 4, so casting 4 to this enum gives an unnamed value.
        /// </summary>
        User = 5,
        Document = 6,
        SingleSignOn = 7,
        RateCalculator = 8,
        PushNotification = 9,
        SmsNotification = 10,
        Outage = 11,
        StartStopTransfer = 12,
        EnergyStarPortfolioManager = 13,
        ServiceOrders = 14,
        PaymentArrangements = 15,
    }
}
