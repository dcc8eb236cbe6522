using ELLEDEX.Shared.DataModel.Contracts.Account;
using ELLEDEX.Shared.DataModel.Enumerations;
using System.Collections.Generic;

namespace Mobile.Models.Billing
{
    /// <summary>
    /// Request to deliver the listed accounts' bills by email (paperless) or on paper
    /// </summary>
    public class AccountBillDeliveryRequest : IAccountBillDeliveryRequest
    {
        public IEnumerable<string> AccountNumbers { get; set; }
        public AccountBillDeliveryState AccountBillDeliveryState { get; set; }
    }
}
