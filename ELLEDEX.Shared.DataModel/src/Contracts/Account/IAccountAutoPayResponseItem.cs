/*
 * Reports the auto-pay outcome for one account, keeping the account-level result apart from the
 * payment-level result.
 */
using ELLEDEX.Shared.DataModel.Contracts.Payment;
using ELLEDEX.Shared.DataModel.Enumerations.Account;

namespace ELLEDEX.Shared.DataModel.Contracts.Account
{
    public interface IAccountAutoPayResponseItem
    {
        string AccountNumber { get; set; }
        /// <summary>
        /// The success flags are nullable bools, so each one can be left unset as well as true or
        /// false.
        /// </summary>
        bool? AccountAutoPaySuccess { get; set; }
        string AccountAutoPayErrorMessage { get; set; }
        bool? PaymentAutoPaySuccess { get; set; }
        string PaymentAutoPayErrorMessage { get; set; }
    }
}
