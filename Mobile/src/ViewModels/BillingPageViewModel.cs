/*
 * Account tiles come only from the billing service's message: when it arrives, BuildTiles replaces
 * the whole tile collection, and each command later reads its accounts from whatever tiles exist
 * at that moment. The constructor lays out the bottom sheet's buttons in a two-column grid, giving
 * only enabled buttons a slot. Each action either pushes an in-app page on Navigation or asks the
 * resource API for an external payment URL and opens it in the browser. Each action sets IsBusy
 * while it runs, clears it in a finally block, and shows any exception through DisplayAlert.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.Enumerations.Payment;
using Mobile.Helpers;
using Mobile.Models.Billing;
using Mobile.Models.Contracts.Billing;
using Mobile.Models.Documents;
using Mobile.Models.Payment;
using Mobile.Services;
using Mobile.Services.Interfaces;
using Mobile.ViewModels.Base;
using Mobile.ViewModels.Controls;
using Mobile.ViewModels.PayArrange;
using Mobile.Views;
using Mobile.Views.PayArrange;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Mobile.ViewModels
{
    /// <summary>
    /// The billing tab: one tile per account from the billing data ServiceWrapper.BillingService
    /// keeps (rebuilt each time it stores new data), and the bottom sheet that manages bill
    /// delivery, autopay, the wallet and payment arrangements. Paying, autopay, bill delivery (unless
    /// the utility manages it on its site) and the wallet open in the app when the utility's
    /// ExternalPayMode is None; otherwise the utility's external payment site opens for the request.
    /// </summary>
    public class BillingPageViewModel : ViewModelBase
    {
        /// <summary>
        /// Built with the user token as it is when this view model is constructed, and used only to
        /// fetch the external payment URL.
        /// </summary>
        private readonly ResourceAPI _resourceApi;

        public BillingPageViewModel()
        {
            _resourceApi = new ResourceAPI(GlobalSettings.Instance.UserToken);
            Title = Resource.Mobile_MasterPageDetail_Billing;
            UtilityBannerVm = new UtilityBannerViewModel();
            IsBusy = true;

            var settings = GlobalSettings.Instance.UtilitySettings;
            var column = 0;
            // Place shares the captured column counter, so each visible button takes the next
            // slot, left to right with two per row, and a hidden one gets the current slot without
            // using it up. For example, with bill delivery disabled and arrangements enabled:
            // delivery (hidden, 0, 0), autopay (0, 0), wallet (0, 1), arrangements (1, 0).
            void Place(bool visible, Action<bool, int, int> set)
            {
                set(visible, column / 2, column % 2);
                if (visible)
                    column++;
            }
            // Bill delivery and autopay stay visible unless explicitly disabled, so missing
            // settings leave them shown.
            Place(settings?.BillingPaymentSettings?.DisableManageBillDelivery != true, (v, r, c) => { BillDeliveryBottomSheetIsVisible = v; BillDeliveryBottomSheetGridRow = r; BillDeliveryBottomSheetGridColumn = c; });
            Place(settings?.BillingPaymentSettings?.DisableManageAutoPay != true, (v, r, c) => { AutoPayBottomSheetIsVisible = v; AutoPayBottomSheetGridRow = r; AutoPayBottomSheetGridColumn = c; });
            Place(true, (v, r, c) => { WalletBottomSheetIsVisible = v; WalletBottomSheetGridRow = r; WalletBottomSheetGridColumn = c; });
            // Arrangements need an explicit true, so missing settings hide them; the wallet is
            // always placed as visible.
            Place(settings?.PaymentArrangementsSettings?.PaymentArrangementsEnabled == true, (v, r, c) => { PayArrangeBottomSheetIsVisible = v; PayArrangeBottomSheetGridRow = r; PayArrangeBottomSheetGridColumn = c; });

            // The tiles are rebuilt whenever an IBillingService sends the message named after
            // GetAndStoreBillingAccountData, using that service's BillingAccounts.
            MessagingCenter.Subscribe<IBillingService>(this, nameof(IBillingService.GetAndStoreBillingAccountData), service => BuildTiles(service.BillingAccounts));
        }

        public string Title { get => Get<string>(); set => Set(value); }
        public UtilityBannerViewModel UtilityBannerVm { get; }
        public double PercentageHeightMainPage { get => Get(0.8); set => Set(value); }

        public ObservableCollection<AccountBillingTileViewModel> AccountBillingTileItemsSource
        {
            get => Get(new ObservableCollection<AccountBillingTileViewModel>());
            set => Set(value);
        }

        public bool RefreshViewIsRefreshing { get => Get<bool>(); set => Set(value); }
        public ICommand RefreshViewCommand => new Command(async () => await RefreshViewAsync());

        #region Bottom sheet

        public bool BillDeliveryBottomSheetIsVisible { get => Get<bool>(); set => Set(value); }
        public int BillDeliveryBottomSheetGridRow { get => Get<int>(); set => Set(value); }
        public int BillDeliveryBottomSheetGridColumn { get => Get<int>(); set => Set(value); }
        /// <summary>
        /// Passes null where the tile's PaperlessBillingCommand passes the tile's account and true.
        /// BillDeliveryIsExternal sends this to the external site even when ExternalPayMode is
        /// None.
        /// </summary>
        public ICommand BillDeliveryBottomSheetCommand => new Command(async () => await OpenInAppAsync(
            () => new EbillingEnrollPage(new EbillingEnrollPageViewModel(null, AccountInfos(), false, vm => vm.Navigation.PopAsync())),
            () => OpenExternalPayAsync(billDeliveryRequest: true), BillDeliveryIsExternal));

        public bool AutoPayBottomSheetIsVisible { get => Get<bool>(); set => Set(value); }
        public int AutoPayBottomSheetGridRow { get => Get<int>(); set => Set(value); }
        public int AutoPayBottomSheetGridColumn { get => Get<int>(); set => Set(value); }
        /// <summary>
        /// No external override here, so only ExternalPayMode decides. The external request carries
        /// no tile, so it covers every account.
        /// </summary>
        public ICommand AutoPayBottomSheetCommand => new Command(async () => await OpenInAppAsync(
            () => new AutoPayEnrollPage(new AutoPayEnrollPageViewModel(null, AccountInfos(), null, false, vm => vm.Navigation.PopAsync())),
            () => OpenExternalPayAsync(autoPayRequest: true)));

        public bool WalletBottomSheetIsVisible { get => Get<bool>(); set => Set(value); }
        public int WalletBottomSheetGridRow { get => Get<int>(); set => Set(value); }
        public int WalletBottomSheetGridColumn { get => Get<int>(); set => Set(value); }
        public ICommand WalletManageBottomSheetCommand => new Command(async () => await OpenInAppAsync(
            () => new WalletManagePage(new WalletManagePageViewModel(AccountInfos(), null)),
            () => OpenExternalPayAsync(walletRequest: true)));

        public bool PayArrangeBottomSheetIsVisible { get => Get<bool>(); set => Set(value); }
        public int PayArrangeBottomSheetGridRow { get => Get<int>(); set => Set(value); }
        public int PayArrangeBottomSheetGridColumn { get => Get<int>(); set => Set(value); }
        /// <summary>
        /// Payment arrangements ignore ExternalPayMode and always open in the app.
        /// </summary>
        public ICommand PayArrangeBottomSheetCommand => new Command(async () => await OpenPayArrangeAsync());

        #endregion

        #region Tile commands

        /// <summary>
        /// The Command&lt;T&gt; commands below receive the tapped tile as their parameter, because
        /// each tile binds its buttons to these same instances.
        /// </summary>
        public ICommand PayBillCommand => new Command<AccountBillingTileViewModel>(async tile => await PayBillAsync(tile));
        public ICommand AutoPayCommand => new Command<AccountBillingTileViewModel>(async tile => await OpenInAppAsync(
            () => new AutoPayEnrollPage(new AutoPayEnrollPageViewModel(tile.AccountInfo, AccountInfos(), null, true, vm => vm.Navigation.PopAsync())),
            () => OpenExternalPayAsync(tile, autoPayRequest: true)));
        public ICommand ViewLatestBillCommand => new Command<AccountBillingTileViewModel>(async tile => await ViewLatestBillAsync(tile));
        public ICommand ViewHistoryCommand => new Command<AccountBillingTileViewModel>(async tile => await ViewHistoryAsync(tile));
        public ICommand PaperlessBillingCommand => new Command<AccountBillingTileViewModel>(async tile => await OpenInAppAsync(
            () => new EbillingEnrollPage(new EbillingEnrollPageViewModel(tile.AccountInfo, AccountInfos(), true, vm => vm.Navigation.PopAsync())),
            () => OpenExternalPayAsync(tile, billDeliveryRequest: true), BillDeliveryIsExternal));

        #endregion

        /// <summary>
        /// Null account data gives an empty tile list. The collection is replaced rather than
        /// edited, so the bound view sees a property change, and each tile gets this view model to
        /// show its alerts.
        /// </summary>
        private void BuildTiles(AccountInfo[] accountInfos)
        {
            UtilityBannerVm.RefreshView();
            AccountBillingTileItemsSource = new ObservableCollection<AccountBillingTileViewModel>((accountInfos ?? new AccountInfo[] { })
                .Select(accountInfo => new AccountBillingTileViewModel(accountInfo, this, PayBillCommand, AutoPayCommand, ViewLatestBillCommand, PaperlessBillingCommand, ViewHistoryCommand)));
        }

        private async Task RefreshViewAsync()
        {
            try
            {
                // The tiles are not rebuilt from this call's result here; they change when the
                // service's message reaches the subscription above.
                await ServiceWrapper.BillingService.GetAndStoreBillingAccountData();
            }
            catch (Exception ex)
            {
                // Overrides only the title; the message is still the exception's own.
                await DisplayAlert(ex, Resource.Mobile_BillingPageViewModel_BillingPageLoadProblem);
            }
            finally
            {
                // Cleared even on failure, so the refresh spinner always stops.
                RefreshViewIsRefreshing = false;
            }
        }

        /// <summary>
        /// Pays the tile's account in the app (any of the accounts can be added there); the Done
        /// button returns to the tiles.
        /// </summary>
        private async Task PayBillAsync(AccountBillingTileViewModel tile)
        {
            // If the settings or BillingPaymentSettings are null, this compares null with None,
            // which is true, so payment goes to the external site.
            if (GlobalSettings.Instance.UtilitySettings?.BillingPaymentSettings?.ExternalPayMode != ExternalPayMode.None)
            {
                await OpenExternalPayAsync(tile, paymentRequest: true);
                return;
            }
            try
            {
                IsBusy = true;
                // All tile accounts are passed along with the tapped one, so others can be added
                // to the payment.
                var accountInfos = AccountBillingTileItemsSource.Select(x => x.AccountInfo).ToArray();
                await Navigation.PushAsync(new BillingPaymentPage(new BillingPaymentPageViewModel(tile.AccountInfo, accountInfos, null, vm => vm.Navigation.PopAsync())));
            }
            catch (Exception ex)
            {
                await DisplayAlert(ex);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// The tile's account's transactions, with its pay options.
        /// </summary>
        private async Task ViewHistoryAsync(AccountBillingTileViewModel tile)
        {
            try
            {
                IsBusy = true;
                var page = new TransactionsPage();
                // The page creates its own view model as its BindingContext. If that is not a
                // TransactionsViewModel, the cast throws and the catch shows the error.
                var vm = (TransactionsViewModel)page.BindingContext;
                vm.AccountInfoParam = tile.AccountInfo;
                vm.ShowPayOptions = true;
                // The parameters and the binding are set before the push, so the Appearing handler
                // hooked here runs with them.
                vm.BindToPage(page);
                await Navigation.PushAsync(page);
            }
            catch (Exception ex)
            {
                await DisplayAlert(ex);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Evaluated when a command runs, not when it is created, so it reflects the tiles at tap
        /// time.
        /// </summary>
        private AccountInfo[] AccountInfos() => AccountBillingTileItemsSource.Select(x => x.AccountInfo).ToArray();

        /// <summary>
        /// When true, bill delivery opens externally even when ExternalPayMode is None.
        /// </summary>
        private static bool BillDeliveryIsExternal => GlobalSettings.Instance.UtilitySettings?.BillingPaymentSettings?.IFrameManageBillDelivery == true;

        /// <summary>
        /// Opens the page in the app when the utility's ExternalPayMode is None (and, for bill
        /// delivery, it isn't managed on the external site); otherwise the external payment site
        /// opens for the request.
        /// </summary>
        private async Task OpenInAppAsync(Func<Page> createPage, Func<Task> openExternal, bool external = false)
        {
            // As in PayBillAsync, null settings make the ExternalPayMode check true, so every
            // request goes external.
            if (external || GlobalSettings.Instance.UtilitySettings?.BillingPaymentSettings?.ExternalPayMode != ExternalPayMode.None)
            {
                await openExternal();
                return;
            }
            try
            {
                IsBusy = true;
                // createPage runs only on the in-app path, so no page view model is built for
                // external requests, and constructor exceptions are caught below.
                await Navigation.PushAsync(createPage());
            }
            catch (Exception ex)
            {
                await DisplayAlert(ex);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// The payment arrangement pages for the accounts; their Close returns to the tiles (their
        /// Restart goes back to the account list).
        /// </summary>
        private async Task OpenPayArrangeAsync()
        {
            try
            {
                IsBusy = true;
                await Navigation.PushAsync(new PayArrangeAccountSelectPage(new PayArrangeAccountSelectPageViewModel(AccountInfos(), vm => vm.Navigation.PopAsync())));
            }
            catch (Exception ex)
            {
                await DisplayAlert(ex);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// The latest bill's PDF when there is one, else its external document.
        /// </summary>
        private async Task ViewLatestBillAsync(AccountBillingTileViewModel tile)
        {
            try
            {
                IsBusy = true;
                // The internal PDF is preferred. Because each value is tested with "as", an info
                // of another type counts as null, so a PDF info of the wrong type falls back to
                // LatestBillInfo, and if that also fails the alert below is shown.
                var bill = (IBill)(tile.AccountInfo.LatestPdfBillInfo as InternalDocumentInfo) ?? tile.AccountInfo.LatestBillInfo as ExternalDocumentInfo;
                if (bill == null)
                {
                    await DisplayAlert(Resource.Mobile_PdfViewerViewModel_BillRecordNotFound_Title, Resource.Mobile_PdfViewerViewModel_BillRecordNotFound_Message, Resource.Global_Button_OK_Uppercase);
                    // The return still passes through finally, so IsBusy is cleared.
                    return;
                }
                await Navigation.PushAsync(new PdfViewerPage(new PdfViewerViewModel(bill)));
            }
            catch (Exception ex)
            {
                await DisplayAlert(ex);
            }
            finally
            {
                IsBusy = false;
            }
        }

        private Task OpenExternalPayAsync(bool paymentRequest = false, bool billDeliveryRequest = false, bool autoPayRequest = false, bool walletRequest = false)
        {
            // A null tile makes the request cover every account on the page.
            return OpenExternalPayAsync(null, paymentRequest, billDeliveryRequest, autoPayRequest, walletRequest);
        }

        /// <summary>
        /// Opens the utility's external payment site for the request, for the tile's account or
        /// (from the bottom sheet) every account.
        /// </summary>
        private async Task OpenExternalPayAsync(AccountBillingTileViewModel tile, bool paymentRequest = false, bool billDeliveryRequest = false, bool autoPayRequest = false, bool walletRequest = false)
        {
            try
            {
                IsBusy = true;
                // Without a tile, every tile's account number is sent; with no tiles, the array is
                // empty.
                var accountNumbers = tile != null
                    ? new[] { tile.AccountInfo.AccountNumber }
                    : AccountBillingTileItemsSource.Select(x => x.AccountInfo.AccountNumber).ToArray();
                var externalPayInfo = await _resourceApi.GetExternalPayInfo(new GetExternalPayInfoRequest
                {
                    AccountNumbers = accountNumbers,
                    PaymentRequest = paymentRequest,
                    BillDeliveryRequest = billDeliveryRequest,
                    AutoPayRequest = autoPayRequest,
                    WalletRequest = walletRequest,
                });
                // Throwing inside the try sends the not-configured message through the catch, so
                // it is reported and shown like any other failure.
                if (string.IsNullOrWhiteSpace(externalPayInfo.ExternalPaymentUrl))
                {
                    throw new Exception(Resource.Mobile_ExternalPayPageViewModel_ExternalPaymentUrl_NotConfiguredOrNotSupported);
                }
                // A malformed URL makes the Uri constructor throw, which the catch shows as an
                // alert.
                await Browser.OpenAsync(new Uri(externalPayInfo.ExternalPaymentUrl), BrowserHelper.DefaultBrowserLaunchOptions());
            }
            catch (Exception ex)
            {
                await DisplayAlert(ex);
            }
            finally
            {
                IsBusy = false;
            }
        }
    }
}
