/*
 * Outage screen result that returns the request's query, selections, comments, issue, contact
 * phone and flags. It adds lists of service locations and outage issues and a map URL, and uses
 * the same ReportOutageResponseStatus as the post response.
 */
using ELLEDEX.Shared.DataModel.Enumerations.Outage;
using System.Collections.Generic;

namespace ELLEDEX.Shared.DataModel.Contracts.Outage
{
    public interface IReportOutageResponse
    {
        ReportOutageResponseStatus Status { get; set; }
        string ErrorMessage { get; set; }
        /// <summary>
        /// Both lookups are List&lt;T&gt;, so callers can append to them after assignment.
        /// </summary>
        List<IAccountServiceLocationItem> AccountServiceLocations { get; set; }
        List<IOutageIssueItem> OutageIssues { get; set; }
        string ServiceLocationQuery { get; set; }
        string SelectedAccountNumber { get; set; }
        string ServiceLocationNumber { get; set; }
        string SelectedAccountServiceLocation { get; set; }
        string Comments { get; set; }
        string SelectedOutageIssue { get; set; }
        string Description { get; set; }
        string ContactPhoneNumber { get; set; }
        string OutageMapUrl { get; set; }
        bool IsSubmitOutageReport { get; set; }
        bool IsConfirmOutageReport { get; set; }
    }
}
