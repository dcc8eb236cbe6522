/*
 * Wraps the result of an auto-pay operation. It holds an overall status, two error texts, and a
 * list of per-account outcome items.
 */
using System.Collections.Generic;
using ELLEDEX.Shared.DataModel.Contracts.Payment;
using ELLEDEX.Shared.DataModel.Enumerations.Account;

namespace ELLEDEX.Shared.DataModel.Contracts.Account
{
    public interface IAccountAutoPayResponse
    {
        AccountResponseStatus Status { get; set; }
        string ErrorMessage { get; set; }
        string ErrorBannerMessage { get; set; }
        List<IAccountAutoPayResponseItem> ResponseItems { get; set; }
    }
}
