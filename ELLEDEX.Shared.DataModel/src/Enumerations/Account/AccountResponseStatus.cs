/*
 * Three result codes: None 0, which is also the default value, then Success 1 and Failed 2.
 */
namespace ELLEDEX.Shared.DataModel.Enumerations.Account
{
    public enum AccountResponseStatus
    {
        None = 0,
        Success,
        Failed,
    }
}
