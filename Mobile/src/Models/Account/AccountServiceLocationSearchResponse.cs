using ELLEDEX.Shared.DataModel.Contracts.Account;
using ELLEDEX.Shared.DataModel.Enumerations.Account;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Mobile.Models.Account
{
    #region 7.26.0.0
    /// <summary>
    /// Defines a collection of IAccountServiceLocationSearchItem and associated processing status
    /// </summary> 
    public class AccountServiceLocationSearchResponse : IAccountServiceLocationSearchResponse
    {
        /// <summary>
        /// Constructor for deserialization
        /// </summary>
        /// <param name="accountServiceLocationSearchItems"></param>
        [JsonConstructor]
        public AccountServiceLocationSearchResponse(AccountServiceLocationSearchItem[] accountServiceLocationSearchItems)
        {
            // A null or missing array becomes an empty list, so callers can enumerate without a
            // null check. The items are copied into a list typed to the interface, which
            // Newtonsoft could not construct directly.
            AccountServiceLocationSearchItems = accountServiceLocationSearchItems == null
                                                    ? new List<IAccountServiceLocationSearchItem>()
                                                    : new List<IAccountServiceLocationSearchItem>(accountServiceLocationSearchItems);
        }

        /// <summary>
        /// Defines the processing status
        /// </summary>
        public AccountServiceLocationSearchResponseStatus Status { get; set; }

        /// <summary>
        /// Defines an error if the processing status is not success
        /// </summary>
        public string ErrorMessage { get; set; }

        /// <summary>
        /// Defines a list of matching account service locations that matched the search criteria
        /// </summary>
        public List<IAccountServiceLocationSearchItem> AccountServiceLocationSearchItems { get; set; }
    }
    #endregion
}
