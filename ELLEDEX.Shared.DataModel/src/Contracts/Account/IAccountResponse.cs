/*
 * Returns a status, an error text and an array of account details.
 */
using ELLEDEX.Shared.DataModel.Enumerations.Account;

namespace ELLEDEX.Shared.DataModel.Contracts.Account
{
    public interface IAccountResponse
    {
        AccountResponseStatus Status { get; set; }
        string ErrorMessage { get; set; }
        IAccountInfo[] AccountInfos { get; set; }
    }
}
