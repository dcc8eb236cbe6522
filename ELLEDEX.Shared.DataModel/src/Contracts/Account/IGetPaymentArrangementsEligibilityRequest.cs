/*
 * Asks about arrangement eligibility for one account, optionally narrowed by a nullable meter
 * group id.
 */
using System;

namespace ELLEDEX.Shared.DataModel.Contracts.Account
{
    public interface IGetPaymentArrangementsEligibilityRequest
    {
        string AccountNumber { get; set; }
        Nullable<int> SelectedMeterGroupId { get; set; }
    }
}
