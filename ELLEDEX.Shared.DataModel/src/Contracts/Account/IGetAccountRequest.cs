/*
 * Asks for account details by an array of account numbers.
 */
namespace ELLEDEX.Shared.DataModel.Contracts.Account
{
    public interface IGetAccountRequest
    {
        string[] AccountNumbers { get; set; }
    }
}
