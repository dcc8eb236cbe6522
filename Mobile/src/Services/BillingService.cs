/*
 * Each GetAndStore method makes its own calls through a new ResourceAPI built from the token held
 * at that moment: first the account numbers, then the billing or payment data for them. It then
 * replaces one stored property and leaves the others as they were. A null list from the server is
 * stored as an empty one, so none of the properties is ever null. Only the billing load sends a
 * MessagingCenter message, and it does so after the array is set.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ELLEDEX.Shared.DataModel.Models;
using AccountInfo = Mobile.Models.Billing.AccountInfo;
using Mobile.Models.Billing;
using Mobile.Models.Payment;
using Mobile.Services.Interfaces;
using Xamarin.Forms;

namespace Mobile.Services
{
    /// <summary>
    /// Fetches the billing of every account of the user's properties, and the wallet (saved cards
    /// and bank accounts) the payment info holds for them, each call with the current user token.
    /// </summary>
    public class BillingService : IBillingService
    {
        /// <summary>
        /// Each starts empty and keeps its last value until the matching GetAndStore call
        /// completes. A call that throws leaves it unchanged, because the assignment comes after
        /// every await.
        /// </summary>
        public AccountInfo[] BillingAccounts { get; private set; } = new AccountInfo[] { };
        public List<WalletItem> WalletItems { get; private set; } = new List<WalletItem>();
        public List<BankAccount> BankAccounts { get; private set; } = new List<BankAccount>();
        public List<CreditCard> CreditCards { get; private set; } = new List<CreditCard>();

        public async Task GetAndStoreBillingAccountData()
        {
            // The token is read on each call, not once per service, so a token set after sign-in
            // is the one used here.
            var resourceApi = new ResourceAPI(GlobalSettings.Instance.UserToken);
            var accountNumbers = await resourceApi.GetAccountNumbers();
            var response = await resourceApi.GetAccountBilling(accountNumbers);
            // Cast re-types each element as the Mobile.Models.Billing.AccountInfo aliased above.
            // An element of any other type makes it throw InvalidCastException before
            // BillingAccounts changes.
            BillingAccounts = (response.AccountInfos ?? new AccountInfo[] { }).Cast<AccountInfo>().ToArray();
            // The message is sent only after BillingAccounts is set, so a subscriber that reads
            // the property gets the new array. The message name is this method's name.
            MessagingCenter.Send<IBillingService>(this, nameof(GetAndStoreBillingAccountData));
        }

        /// <summary>
        /// The saved cards and bank accounts as wallet items, cards first.
        /// </summary>
        public async Task GetAndStoreWalletItems()
        {
            var paymentInfo = await GetPaymentInfo();
            // For example, two cards and one bank account give three items: the two cards, then
            // the bank account. A card with no aliases gets a null Token.
            WalletItems = (paymentInfo.CreditCards ?? new List<CreditCard>()).Select(card => new WalletItem
            {
                Nickname = card.Nickname,
                CardNumber = card.CardNumber,
                PaymentType = card.Type,
                Token = card.Aliases?.FirstOrDefault()?.ExternalIdentifier,
            }).Concat((paymentInfo.BankAccounts ?? new List<BankAccount>()).Select(bank => new WalletItem
            {
                Nickname = bank.Nickname,
                RoutingNumber = bank.RoutingNumber,
                BankAccountNumber = bank.BankAccountNumber,
                PaymentType = bank.AccountType,
                Token = bank.ExternalId,
            })).ToList();
        }

        public async Task GetAndStoreBankAccountData()
        {
            // This and GetAndStoreCreditCardData each fetch the payment info separately, so
            // calling both makes two account-number requests and two payment requests.
            BankAccounts = (await GetPaymentInfo()).BankAccounts ?? new List<BankAccount>();
        }

        public async Task GetAndStoreCreditCardData()
        {
            CreditCards = (await GetPaymentInfo()).CreditCards ?? new List<CreditCard>();
        }

        private async Task<PaymentInfo> GetPaymentInfo()
        {
            var resourceApi = new ResourceAPI(GlobalSettings.Instance.UserToken);
            // GetPayment takes the account numbers, so they are fetched first, in their own
            // request.
            return await resourceApi.GetPayment(await resourceApi.GetAccountNumbers());
        }
    }
}
