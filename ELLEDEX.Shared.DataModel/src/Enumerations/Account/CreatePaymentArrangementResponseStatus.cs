/*
 * Result codes Unspecified 0, which is the default, then Success 1 and Failed 2.
 */
namespace ELLEDEX.Shared.DataModel.Enumerations.Account
{
    public enum CreatePaymentArrangementResponseStatus
    {
        Unspecified = 0,
        Success,
        Failed,
    }
}
