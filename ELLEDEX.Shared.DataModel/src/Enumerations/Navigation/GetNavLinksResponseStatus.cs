/*
 * Response outcome codes, with Unspecified as zero, Success 1 and Failed 2.
 */
namespace ELLEDEX.Shared.DataModel.Enumerations.Navigation
{
    public enum GetNavLinksResponseStatus
    {
        Unspecified = 0,
        Success,
        Failed
    }
}
