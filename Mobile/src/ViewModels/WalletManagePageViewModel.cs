/*
 * Shows and manages the user's saved payment methods. It loads payment info through ResourceAPI,
 * caches it in _paymentInfo, and turns its bank accounts and credit cards into one
 * WalletItemsSource list. Appearing and pull-to-refresh both rebuild the list, but pull-to-refresh
 * first drops the cache so the data is fetched again. A "WalletChanged" message from this, the add
 * or the edit view model also drops the cache, which ties deletes, adds and edits to the next
 * rebuild. Delete confirms and calls the API, while add and edit push their own pages, whose
 * submit callbacks just pop them.
 */
using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.Enumerations;
using ELLEDEX.Shared.DataModel.Enumerations.Payment;
using ELLEDEX.Shared.DataModel.Models;
using Mobile.Models.Billing;
using Mobile.Models.Payment;
using Mobile.Services;
using Mobile.ViewModels.Base;
using Mobile.ViewModels.Items;
using Mobile.Views;
using Syncfusion.ListView.XForms;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using SwipeStartedEventArgs = Syncfusion.ListView.XForms.SwipeStartedEventArgs;
using SwipeEndedEventArgs = Syncfusion.ListView.XForms.SwipeEndedEventArgs;
using AccountInfo = Mobile.Models.Billing.AccountInfo;

namespace Mobile.ViewModels
{
    public class WalletManagePageViewModel : ViewModelBase
    {
        /// <summary>
        /// True only while OnAppearing is loading; cleared in its finally block.
        /// </summary>
        public bool OverlayIsVisible { get => Get<bool>(); set => Set(value); }

        public bool RefreshViewIsEnabled { get => Get<bool>(); set => Set(value); }
        public bool RefreshViewIsRefreshing { get => Get<bool>(); set => Set(value); }
        /// <summary>
        /// RefreshViewIsRefreshing is cleared in RefreshViewCommandAsync's finally block;
        /// RefreshViewIsEnabled is not set anywhere in this class.
        /// </summary>
        public ICommand RefreshViewCommand => new Command(async item => await RefreshViewCommandAsync());

        #region Main Wallet

        public ObservableCollection<WalletItemViewModel> WalletItemsSource { get => Get<ObservableCollection<WalletItemViewModel>>(); set => Set(value); }
        public ICommand ItemSwipeStartedCommand => new Command<SwipeStartedEventArgs>(async item => await ItemSwipeStartedAsync(item));
        public ICommand ItemSwipeEndedCommand => new Command<SwipeEndedEventArgs>(async item => await ItemSwipeEndedAsync(item));
        public ICommand ItemSwipeResetCommand => new Command<ResetSwipeEventArgs>(async item => await ItemSwipeResetAsync(item));
        /// <summary>
        /// A tap hands the item to the SwipeItem delegate, which is assigned by whoever owns this
        /// view model.
        /// </summary>
        public ICommand ItemTappedCommand => new Command<WalletItemViewModel>(async item => await ItemTappedAsync(item));
        public bool IsDefaultSystemNotification { get => Get<bool>(); set => Set(value); }
        public bool HasEditAndDelete { get => Get<bool>(); set => Set(value); }
        public bool HasOnlyDelete { get => Get<bool>(); set => Set(value); }
        public ICommand WalletDeleteItemCommand => new Command<WalletItemViewModel>(async item => await WalletDeleteItemAsync(item));
        public ICommand WalletEditItemCommand => new Command<WalletItemViewModel>(async item => await WalletEditItemAsync(item));
        public ICommand WalletAddItemCommand => new Command<WalletItemViewModel>(async item => await WalletAddItemAsync(item));

        private bool _alreadyRun = false;
        private readonly ResourceAPI _resourceApi;
        private Func<WalletManagePageViewModel, Task> _onDoneButtonTap;
        /// <summary>
        /// Stored from the constructor, but payment loading uses account numbers fetched from the
        /// API instead.
        /// </summary>
        private AccountInfo[] _accountInfos = Array.Empty<AccountInfo>();
        /// <summary>
        /// Doubles as the cache: null means the next RefreshPage fetches payment info again.
        /// </summary>
        PaymentInfo _paymentInfo { get; set; }
        #endregion

        /// <summary>
        /// paymentInfo may be null, in which case the first refresh loads it.
        /// </summary>
        public WalletManagePageViewModel(
            AccountInfo[] accountInfos,
            PaymentInfo paymentInfo,
            Func<WalletManagePageViewModel, Task> onDoneButtonTap = null)
        {
            // The API client is created with the user token as it stands when this view model is
            // constructed.
            _resourceApi = new ResourceAPI(GlobalSettings.Instance.UserToken);
            _accountInfos = accountInfos;
            _paymentInfo = paymentInfo;
            _onDoneButtonTap = onDoneButtonTap;

            // Subscribing to its own type means the Send in DeleteWalletItem reaches this instance
            // and clears the cache, and messages from the add and edit view models do the same.
            // Only the cache is cleared; the list itself is rebuilt on the next RefreshPage.
            MessagingCenter.Subscribe<WalletManagePageViewModel>(this, "WalletChanged", async x => await WalletChangedAsync());
            MessagingCenter.Subscribe<WalletAddPageViewModel>(this, "WalletChanged", async x => await WalletChangedAsync());
            MessagingCenter.Subscribe<WalletEditPageViewModel>(this, "WalletChanged", async x => await WalletChangedAsync());
        }

        protected override async void OnAppearing(object sender, EventArgs e)
        {
            try
            {
                IsBusy = true;
                await Task.Delay(10);
                OverlayIsVisible = true;
                await RefreshPage();
            }
            catch (Exception ex) { await DisplayAlert(ex); }
            finally { OverlayIsVisible = false; IsBusy = false; }
        }

        /// <summary>
        /// Clearing first forces EnsurePaymentInfo to refetch, whereas OnAppearing reuses whatever
        /// is cached.
        /// </summary>
        private async Task RefreshViewCommandAsync()
        {
            try
            {
                await ClearPaymentInfo();
                await RefreshPage();
            }
            catch (Exception ex) { await DisplayAlert(ex); }
            finally { RefreshViewIsRefreshing = false; }
        }

        /// <summary>
        /// Only drops the cache and does not rebuild the list.
        /// </summary>
        Task WalletChangedAsync() => ClearPaymentInfo();

        private async Task ItemSwipeStartedAsync(SwipeStartedEventArgs args)
        {
            try
            {
                var item = args.ItemData;
                var itemIndex = args.ItemIndex;
                var dir = args.SwipeDirection;
            }
            catch (Exception ex) { await DisplayAlert(ex); }
        }

        private async Task ItemSwipeEndedAsync(SwipeEndedEventArgs args)
        {
            try
            {
                var itemData = args.ItemData;
                var itemIndex = args.ItemIndex;
                var dir = args.SwipeDirection;
                var offset = args.SwipeOffset;
            }
            catch (Exception ex) { await DisplayAlert(ex); }
        }

        private async Task ItemSwipeResetAsync(ResetSwipeEventArgs args)
        {
            try
            {
                var itemData = args.ItemData;
                var itemIndex = args.ItemIndex;
                var offSet = args.SwipeOffSet;
                var dir = args.Cancel;
            }
            catch (Exception ex) { await DisplayAlert(ex); }
        }

        private async Task ItemTappedAsync(WalletItemViewModel item)
        {
            try
            {
                IsBusy = true;

                await SwipeItem?.Invoke(item);
            }
            catch (Exception ex) { await DisplayAlert(ex); }
            finally { IsBusy = false; }
        }

        /// <summary>
        /// Set from outside; ItemTappedAsync awaits the Task it returns.
        /// </summary>
        public Func<WalletItemViewModel, Task> SwipeItem { get; set; }

        private async Task WalletDeleteItemAsync(WalletItemViewModel walletItem)
        {
            try
            {
                IsBusy = true;

                // The delete runs only when the confirmation alert returns true.
                if (await DisplayAlert(
                    Resource.Mobile_WalletManagePageViewModel_WalletItemDeleteConfirm,
                    Resource.Mobile_WalletManagePageViewModel_WalletItemDeleteConfirmDetails,
                    Resource.Global_Button_OK_Uppercase,
                    Resource.Global_Button_Cancel))
                {
                    await DeleteWalletItem(walletItem.Item);
                    await RefreshPage();
                }
            }
            catch (Exception ex)
            {
                await DisplayAlert(ex);
                // After a failed delete the list is reloaded anyway, with its own catch so that a
                // second failure is shown to the user rather than thrown out of the handler.
                try { await RefreshPage(); }
                catch (Exception refreshEx) { await DisplayAlert(refreshEx); }
            }
            finally { IsBusy = false; }
        }

        private async Task DeleteWalletItem(SavedPaymentMethodItemViewModel item)
        {
            // The API addresses the item by its ExternalIdentifier.
            var response = await _resourceApi.DeleteWalletItem(item.ExternalIdentifier);

            // The message goes out before the status check, so the cache is cleared even when the
            // API reports a failure, and the refresh that follows shows the wallet as the server
            // now has it.
            MessagingCenter.Send(this, "WalletChanged");

            if (response.Status != WalletItemResponseStatus.Success)
            {
                // A failure with no message throws with an empty one, which WalletDeleteItemAsync
                // shows before reloading.
                throw new Exception(response.ErrorMessage ?? "");
            }
        }

        private async Task WalletEditItemAsync(WalletItemViewModel walletItemVm)
        {
            try
            {
                IsBusy = true;
                // The edit page gets the currently cached payment info, which may be null after a
                // WalletChanged message, plus the tapped item's PaymentMethodIdentifier or null.
                var editPage = new WalletEditPage(
                    new WalletEditPageViewModel(
                        _paymentInfo,
                        walletItemVm?.Item?.PaymentMethodIdentifier,
                        onSubmitButtonTap: WalletEditItemAsync_OnSubmitButtonTap));
                await Navigation.PushAsync(editPage);
            }
            catch (Exception ex)
            {
                await DisplayAlert(ex);
            }
            finally { IsBusy = false; }
        }

        /// <summary>
        /// Submit only pops the edit page; nothing in this method reloads the list.
        /// </summary>
        private async Task WalletEditItemAsync_OnSubmitButtonTap(WalletEditPageViewModel vm)
        {
            await vm.Navigation.PopAsync();
        }

        private async Task WalletAddItemAsync(WalletItemViewModel walletItemVm)
        {
            try
            {
                IsBusy = true;
                // Opened in Add mode with the same cached payment info and optional identifier
                // that the edit page receives.
                var addPage = new WalletAddPage(
                    new WalletAddPageViewModel(
                        WalletAddEditMode.Add,
                        _paymentInfo,
                        walletItemVm?.Item?.PaymentMethodIdentifier,
                        onSubmitButtonTap: WalletAddItemAsync_OnSubmitButtonTap));
                await Navigation.PushAsync(addPage);
            }
            catch (Exception ex)
            {
                await DisplayAlert(ex);
            }
            finally { IsBusy = false; }
        }

        private async Task WalletAddItemAsync_OnSubmitButtonTap(WalletAddPageViewModel vm)
        {
            await vm.Navigation.PopAsync();
        }

        Task ClearPaymentInfo()
        {
            _paymentInfo = null;
            return Task.CompletedTask;
        }
        /// <summary>
        /// Fetches the account numbers first and then the payment info for them; nothing is fetched
        /// while the cache holds a value.
        /// </summary>
        async Task EnsurePaymentInfo()
        {
            if (_paymentInfo == null)
            {
                var accountNumbers = await _resourceApi.GetAccountNumbers();
                _paymentInfo = await _resourceApi.GetPayment(accountNumbers);
            }
        }
        private async Task RefreshPage()
        {
            if (!_alreadyRun)
            {
                _alreadyRun = true;
            }

            // Every rebuild goes through the cache, so it makes API calls only after the cache has
            // been cleared.
            await EnsurePaymentInfo();

            // Null card or bank lists are treated as empty, so a wallet with neither yields an
            // empty collection rather than an error.
            var savedCreditCardMethods = (_paymentInfo.CreditCards ?? new List<CreditCard>()).Select(card =>
            {
                var walletItemVm = new SavedPaymentMethodItemViewModel
                {
                    ShortDescription = string.Format(
                        Resource.Mobile_WalletManagePageViewModel_CreditItemShortDescription,
                        card.LastFourDigits),
                    Type = SavedPaymentMethodType.Credit,
                    CreditCard = card
                };
                var longDescription = string.Format(
                        Resource.Mobile_WalletManagePageViewModel_CreditShortDescription,
                        card.CardType,
                        card.Nickname,
                        card.FormattedCardNumber);
                // Each entry pairs the saved-method item with an icon glyph string and the long
                // description.
                return new WalletItemViewModel(walletItemVm, "\uF09D", longDescription);
            }).ToList();

            var savedBankAccountMethods = (_paymentInfo.BankAccounts ?? new List<BankAccount>()).Select(bankAccount =>
            {
                // The short description uses the text after the last dash of the formatted number;
                // for example, "XXXX-1234" gives "1234", and a number with no dash is used whole.
                var walletItemVm = new SavedPaymentMethodItemViewModel
                {
                    ShortDescription = string.Format(
                        Resource.Mobile_WalletManagePageViewModel_BankItemShortDescription,
                        bankAccount.FormattedBankAccountNumber.Split('-').Last()),
                    Type = SavedPaymentMethodType.Bank,
                    BankAccount = bankAccount
                };
                var longDescription = string.Format(
                        Resource.Mobile_WalletManagePageViewModel_BankShortDescription,
                        bankAccount.AccountType,
                        bankAccount.Nickname,
                        bankAccount.FormattedBankAccountNumber);
                return new WalletItemViewModel(walletItemVm, "\uF872", longDescription);
            }).ToList();

            // Bank accounts are listed before credit cards, and each group keeps the order the API
            // returned.
            var savedMethods = new List<WalletItemViewModel>();
            savedMethods.AddRange(savedBankAccountMethods);
            savedMethods.AddRange(savedCreditCardMethods);

            // A new collection replaces the old one instead of being edited in place, so the bound
            // list sees a single property change.
            WalletItemsSource = new ObservableCollection<WalletItemViewModel>(savedMethods);
        }
    }
}
