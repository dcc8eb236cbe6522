/*
 * Holds the search text and an optional cap on the number of results.
 */
namespace ELLEDEX.Shared.DataModel.Contracts.Account
{
    public interface IAccountServiceLocationSearchRequest
    {
        string Query { get; set; }
        short? MaxResults { get; set; }
    }
}
