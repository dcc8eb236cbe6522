/*
 * Account lookup result: a status, an error message and the accounts.
 */
using ELLEDEX.Shared.DataModel.Contracts.Account;
using ELLEDEX.Shared.DataModel.Enumerations.Account;
using Mobile.Models.Billing;
using Newtonsoft.Json;

namespace Mobile.Models.Account
{
    public class AccountResponse : IAccountResponse
    {
        /// <summary>
        /// The concrete parameter type lets Newtonsoft.Json build the interface-typed array.
        /// </summary>
        [JsonConstructor]
        public AccountResponse(AccountInfo[] accountInfos)
        {
            // Array covariance stores the same AccountInfo array as IAccountInfo[] without copying
            // it; putting a different IAccountInfo type into it would throw.
            AccountInfos = accountInfos;
        }

        public AccountResponseStatus Status { get; set; }
        public string ErrorMessage { get; set; }
        public IAccountInfo[] AccountInfos { get; set; }
    }
}
