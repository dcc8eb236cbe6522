/*
 * Names the accounts whose auto-pay enrollment is to be removed.
 */
using System.Collections.Generic;

namespace ELLEDEX.Shared.DataModel.Contracts.Account
{
    public interface IAccountRemoveAutoPayRequest
    {
        IEnumerable<string> AccountNumbers { get; set; }
    }
}
