/*
 * Applies one bill delivery state to a whole set of account numbers in a single request.
 */
using System.Collections.Generic;
using ELLEDEX.Shared.DataModel.Enumerations;

namespace ELLEDEX.Shared.DataModel.Contracts.Account
{
    public interface IAccountBillDeliveryRequest
    {
        IEnumerable<string> AccountNumbers { get; set; }
        AccountBillDeliveryState AccountBillDeliveryState { get; set; }
    }
}
