/*
 * Outcome codes for an outage report: None is zero, Success 1 and Failed 2.
 */
namespace ELLEDEX.Shared.DataModel.Enumerations.Outage
{
    public enum ReportOutageResponseStatus
    {
        None = 0,
        Success,
        Failed
    }
}
