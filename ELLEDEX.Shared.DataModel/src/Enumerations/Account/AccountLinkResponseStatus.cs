/*
 * Three result codes numbered implicitly: Unspecified 0, which is also the default value, then
 * Success 1 and Failed 2.
 */
namespace ELLEDEX.Shared.DataModel.Enumerations.Account
{
    public enum AccountLinkResponseStatus
    {
        Unspecified = 0,
        Success,
        Failed,
    }
}
