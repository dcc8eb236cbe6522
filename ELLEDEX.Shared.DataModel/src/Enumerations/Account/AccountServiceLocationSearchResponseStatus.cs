/*
 * Result codes None 0, Success 1, Failed 2 and InsufficientPrivileges 3, each numbered implicitly.
 */
namespace ELLEDEX.Shared.DataModel.Enumerations.Account
{
    public enum AccountServiceLocationSearchResponseStatus
    {
        None = 0,
        Success,
        Failed,
        InsufficientPrivileges,
    }
}
