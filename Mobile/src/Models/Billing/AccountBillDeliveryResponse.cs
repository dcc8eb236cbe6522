using ELLEDEX.Shared.DataModel.Contracts.Account;

namespace Mobile.Models.Billing
{
    /// <summary>
    /// The answer to a bill delivery request
    /// </summary>
    public class AccountBillDeliveryResponse : IAccountBillDeliveryResponse
    {
        public bool Success { get; set; }
        public string ErrorMessage { get; set; }
    }
}
