/*
 * Returns the search status, an error text and the list of matching account service location
 * items.
 */
using System.Collections.Generic;
using ELLEDEX.Shared.DataModel.Enumerations.Account;

namespace ELLEDEX.Shared.DataModel.Contracts.Account
{
    public interface IAccountServiceLocationSearchResponse
    {
        AccountServiceLocationSearchResponseStatus Status { get; set; }

        string ErrorMessage { get; set; }

        List<IAccountServiceLocationSearchItem> AccountServiceLocationSearchItems { get; set; }
    }
}
