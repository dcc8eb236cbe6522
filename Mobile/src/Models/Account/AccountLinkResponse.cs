/*
 * Result of an account link request: a status, two error messages and the matching accounts, each
 * with an account number, a consumer name and a consumer id. The constructor takes concrete
 * AccountLinkItem objects and copies them into a new list typed by IAccountLinkItem, which the
 * property exposes.
 */
using System.Collections.Generic;
using System.Linq;
using ELLEDEX.Shared.DataModel.Contracts.Account;
using ELLEDEX.Shared.DataModel.Enumerations.Account;
using Newtonsoft.Json;

namespace Mobile.Models.Account
{
    public class AccountLinkResponse : IAccountLinkResponse
    {
        /// <summary>
        /// The concrete parameter type lets Newtonsoft.Json build the interface-typed list.
        /// </summary>
        [JsonConstructor]
        public AccountLinkResponse(List<AccountLinkItem> accountLinkItems)
        {
            // A missing or null list leaves AccountLinkItems null, not empty.
            AccountLinkItems = accountLinkItems?.Cast<IAccountLinkItem>().ToList();
        }

        public AccountLinkResponseStatus Status { get; set; }
        public string ErrorMessage { get; set; }
        public string SavedErrorMessage { get; set; }
        public List<IAccountLinkItem> AccountLinkItems { get; set; }
    }

    public class AccountLinkItem : IAccountLinkItem
    {
        public string AccountNumber { get; set; }
        public string ConsumerFullName { get; set; }
        public long ConsumerId { get; set; }
    }
}
