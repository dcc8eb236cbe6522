using System.Collections.Generic;
using System.Threading.Tasks;
using ELLEDEX.Shared.DataModel.Models;
using AccountInfo = Mobile.Models.Billing.AccountInfo;
using Mobile.Models.Billing;
using Mobile.Models.Payment;

namespace Mobile.Services.Interfaces
{
    /// <summary>
    /// Fetches the signed-in user's billing data and keeps the last copy of each part.
    /// GetAndStoreBillingAccountData sends the message named after it once the accounts are kept.
    /// </summary>
    public interface IBillingService
    {
        AccountInfo[] BillingAccounts { get; }
        List<WalletItem> WalletItems { get; }
        List<BankAccount> BankAccounts { get; }
        List<CreditCard> CreditCards { get; }

        Task GetAndStoreBillingAccountData();
        Task GetAndStoreWalletItems();
        Task GetAndStoreBankAccountData();
        Task GetAndStoreCreditCardData();
    }
}
