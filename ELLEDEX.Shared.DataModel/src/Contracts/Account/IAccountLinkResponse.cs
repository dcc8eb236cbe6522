/*
 * Returns a link status, a current error message, a saved error message and the list of linked
 * account items.
 */
using System.Collections.Generic;
using ELLEDEX.Shared.DataModel.Enumerations.Account;

namespace ELLEDEX.Shared.DataModel.Contracts.Account
{
    public interface IAccountLinkResponse
    {
        AccountLinkResponseStatus Status { get; set; }
        string ErrorMessage { get; set; }
        string SavedErrorMessage { get; set; }
        List<IAccountLinkItem> AccountLinkItems { get; set; }
    }
}
