/*
 * Result of posting an outage report: a ReportOutageResponseStatus and an error message.
 */
using ELLEDEX.Shared.DataModel.Enumerations.Outage;

namespace ELLEDEX.Shared.DataModel.Contracts.Outage
{
    public interface IPostReportOutageResponse
    {
        ReportOutageResponseStatus Status { get; set; }
        string ErrorMessage { get; set; }
    }
}
