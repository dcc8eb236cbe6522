/*
 * Outage report input with the same member names and types as IReportOutageRequest. It holds free
 * text, the chosen issue, account and service location, a location query, contact name and phone,
 * and two independent bool flags for submitting and confirming.
 */
namespace ELLEDEX.Shared.DataModel.Contracts.Outage
{
    public interface IPostReportOutageRequest
    {
        string Description { get; set; }
        string Comments { get; set; }
        string SelectedOutageIssue { get; set; }
        bool IsSubmitOutageReport { get; set; }
        bool IsConfirmOutageReport { get; set; }
        string ServiceLocationQuery { get; set; }
        string SelectedAccountNumber { get; set; }
        string SelectedAccountServiceLocation { get; set; }
        string ContactPhoneNumber { get; set; }
        string ContactFirstName { get; set; }
        string ServiceLocationNumber { get; set; }
    }
}
