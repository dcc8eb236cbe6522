/*
 * Client configuration kinds; None, at 0, is the default.
 */
namespace ELLEDEX.Shared.DataModel.Enumerations
{
    public enum ClientConfigType
    {
        None = 0,

        GreenButtonConnect = 1,

        GreenButtonConnectSOLVITIA = 2
    }
}
