using ELLEDEX.Shared.DataModel.Contracts.Account;
using ELLEDEX.Shared.DataModel.Enumerations.Account;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;

namespace Mobile.Models.Billing
{
    /// <summary>
    /// The answer to an auto pay enrol, update or remove request: its status and one result per
    /// account
    /// </summary>
    public class AccountAutoPayResponse : IAccountAutoPayResponse
    {
        /// <summary>
        /// The concrete item type lets Json.NET build the interface-typed list.
        /// </summary>
        [JsonConstructor]
        public AccountAutoPayResponse(List<AccountAutoPayResponseItem> responseItems)
        {
            ResponseItems = responseItems?.Cast<IAccountAutoPayResponseItem>().ToList();
        }

        public AccountResponseStatus Status { get; set; }
        public string ErrorMessage { get; set; }
        public string ErrorBannerMessage { get; set; }
        public List<IAccountAutoPayResponseItem> ResponseItems { get; set; }
    }
}
