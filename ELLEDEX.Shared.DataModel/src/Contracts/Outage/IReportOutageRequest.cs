/*
 * Outage report input with description and comments, the selected issue, account and service
 * location, a search query, contact name and phone, and independent submit and confirm flags. It
 * matches IPostReportOutageRequest member for member.
 */
namespace ELLEDEX.Shared.DataModel.Contracts.Outage
{
    public interface IReportOutageRequest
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
