using ELLEDEX.Shared.DataModel.Contracts.Account;

namespace Mobile.Models.Billing
{
    /// <summary>
    /// One account's result of an auto pay request: null where a part was not tried
    /// </summary>
    public class AccountAutoPayResponseItem : IAccountAutoPayResponseItem
    {
        public string AccountNumber { get; set; }
        public bool? AccountAutoPaySuccess { get; set; }
        public string AccountAutoPayErrorMessage { get; set; }
        public bool? PaymentAutoPaySuccess { get; set; }
        public string PaymentAutoPayErrorMessage { get; set; }
    }
}
