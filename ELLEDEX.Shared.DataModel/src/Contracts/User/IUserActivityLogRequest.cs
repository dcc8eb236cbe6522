/*
 * Requests one page of the activity log. Page and size are nullable, so either may be omitted.
 */
namespace ELLEDEX.Shared.DataModel.Contracts.User
{
    public interface IUserActivityLogRequest
    {
        int? Page { get; set; }
        int? PageSize { get; set; }
    }
}
