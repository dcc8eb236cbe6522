/*
 * Loads the user's accounts that qualify for a payment arrangement, shows them as a tappable list
 * and starts the arrangement flow for the tapped account. On first appearance, or on
 * pull-to-refresh, RefreshPage asks the server which of the given account numbers are available
 * and rebuilds the list from the matching AccountInfo entries. Tapping an item highlights it,
 * checks that account's eligibility and, on success, pushes the options page. The options page
 * reports close, previous and restart back through callbacks that pop it and, for close and
 * restart, forward to this page's own callbacks.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Mobile.Extensions;
using Mobile.Helpers;
using Mobile.Models.Billing;
using Mobile.Services;
using Mobile.ViewModels.Base;
using Mobile.ViewModels.Items.PayArrange;
using Mobile.ViewModels.PayArrange.Controls;
using Mobile.Views.PayArrange;
using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.Models.Account;
using Xamarin.Forms;

namespace Mobile.ViewModels.PayArrange
{
    public class PayArrangeAccountSelectPageViewModel : ViewModelBase
    {
        #region PRIVATE PROPERTIES

        /// <summary>
        /// Set by the first RefreshPage call so that later appearances, such as returning from the
        /// options page, only clear the selection instead of reloading.
        /// </summary>
        private bool _alreadyRun = false;

        private readonly ResourceAPI _resourceApi;

        /// <summary>
        /// Supplied by the caller and forwarded on close; this page and the options page both route
        /// their close requests here.
        /// </summary>
        private Func<PayArrangeAccountSelectPageViewModel, Task> _onClose;
        private Func<PayArrangeAccountSelectPageViewModel, Task> _onRestart;

        /// <summary>
        /// Replaced by the constructor argument, so a caller passing null leaves it null, and
        /// RefreshPage's Select over it would then throw.
        /// </summary>
        private AccountInfo[] _accountInfos = new AccountInfo[0];

        #endregion
        #region PUBLIC PROPERTIES

        /// <summary>
        /// Holds the item whose background is highlighted, so the next tap or reappearance can
        /// reset it to transparent.
        /// </summary>
        public PayArrangeAccountSelectItemViewModel _previousAccountItemSelected { get; set; }

        public PayArrangeProgressBarViewModel ProgressBarVm
        {
            get => Get<PayArrangeProgressBarViewModel>();
            set => Set(value);
        }

        public PayArrangeButtonBarViewModel<PayArrangeAccountSelectPageViewModel> ButtonBarVm
        {
            get => Get<PayArrangeButtonBarViewModel<PayArrangeAccountSelectPageViewModel>>();
            set => Set(value);
        }

        public ObservableCollection<PayArrangeAccountSelectItemViewModel> AccountItemsSource
        {
            get => Get<ObservableCollection<PayArrangeAccountSelectItemViewModel>>();
            set => Set(value);
        }

        public PayArrangeAccountSelectItemViewModel AccountItemSelected
        {
            get => Get<PayArrangeAccountSelectItemViewModel>();
            set => Set(value);
        }

        public ICommand AccountItemTappedCommand => new Command<PayArrangeAccountSelectItemViewModel>(
            async (PayArrangeAccountSelectItemViewModel item) => await AccountItemTappedCommandAsync(item));

        public bool RefreshViewIsEnabled
        {
            get => Get(false);
            set => Set(value);
        }
        public bool RefreshViewIsRefreshing
        {
            get => Get(false);
            set => Set(value);
        }
        /// <summary>
        /// Pull-to-refresh passes forceRefresh true, so the list reloads even after the first load.
        /// </summary>
        public ICommand RefreshViewCommand => new Command(async (item) => await RefreshViewCommandAsync());

        #endregion
        #region CONSTRUCTORS & INITIALIZATION

        public PayArrangeAccountSelectPageViewModel(
            AccountInfo[] accountInfos = null, 
            Func<PayArrangeAccountSelectPageViewModel, Task> onClose = null, 
            Func<PayArrangeAccountSelectPageViewModel, Task> onRestart = null)
            : base()
        {
            // The API client is bound to the token present at construction time, not re-read on
            // later calls.
            _resourceApi = new ResourceAPI(GlobalSettings.Instance.UserToken);            
            _accountInfos = accountInfos;
            _onClose = onClose;
            _onRestart = onRestart;

            ProgressBarVm = new PayArrangeProgressBarViewModel(ELLEDEX.Globalization.Resources.Resource.Mobile_PayArrangePage_TitleText, false, 0, 0);
            ButtonBarVm = new PayArrangeButtonBarViewModel<PayArrangeAccountSelectPageViewModel>(
                parentVm: this,
                onCloseAsync: OnCloseAsync,
                lblHideCancelHelp: true);
        }

        /// <summary>
        /// The try wraps the base call and the load together so that any exception becomes an alert
        /// and IsBusy is always cleared.
        /// </summary>
        protected override async void OnAppearing(object sender, EventArgs e)
        {
            try
            {
                IsBusy = true;

                base.OnAppearing(sender, e);

                await RefreshPage();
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

        #endregion
        #region COMMANDS METHODS

        private async Task RefreshViewCommandAsync()
        {
            try
            {                                
                await RefreshPage(true);
            }
            catch (Exception ex)
            {
                await DisplayAlert(ex);
            }
            finally
            {
                // Clearing the flag in finally stops the refresh spinner whether the reload
                // succeeded, showed an alert or threw.
                RefreshViewIsRefreshing = false;
            }
        }

        private async Task OnCloseAsync(PayArrangeAccountSelectPageViewModel vm)
        {
            try
            {
                await this.Invoke(_onClose, this);
            }
            catch (Exception ex)
            {
                await DisplayAlert(ex);
            }
            finally
            {
                RefreshViewIsRefreshing = false;
            }
        }

        /// <summary>
        /// Runs highlight, eligibility check and navigation in that order, with IsBusy set
        /// throughout.
        /// </summary>
        private async Task AccountItemTappedCommandAsync(PayArrangeAccountSelectItemViewModel itemVm)
        {
            try
            {
                IsBusy = true;

                // The highlight happens before the server call, so it stays visible even when the
                // account is then rejected.
                SetupPreviousAccountItemSelected(itemVm);

                // The meter group id is null when no property is selected, because of the
                // null-conditional access.
                var resp = await _resourceApi.GetPaymentArrangementsEligibility(new GetPaymentArrangementsEligibilityRequest()
                {
                    AccountNumber = itemVm.AccountInfo.AccountNumber,
                    SelectedMeterGroupId = GlobalSettings.Instance.SelectedProperty?.Id
                });

                // Any status other than OK shows the server's message, or an empty string when
                // there is none, and stays on this page.
                if (resp.Status != ELLEDEX.Shared.DataModel.Enumerations.Account.GetPaymentArrangementsEligibilityResponseStatus.OK)
                {
                    await DisplayAlert(ELLEDEX.Globalization.Resources.Resource.Mobile_PayArrangeAccountSelectPage_AccountNotEligible, resp.ErrorMessage ?? "", ELLEDEX.Globalization.Resources.Resource.Global_Button_OK_Uppercase);
                    return;
                }

                // The options model is cast to PaymentArrangementsOptionsProcessModel, so a
                // response carrying another type throws here and ends in the generic alert.
                await Navigation.PushAsync(new PayArrangeOptionsPage(new PayArrangeOptionsPageViewModel(
                    itemVm.AccountInfo, 
                    (PaymentArrangementsOptionsProcessModel)resp.PaymentArrangementsOptionsProcessModel,
                    async (vm) => await PayArrangeOptionsPage_OnCloseAsync(vm),
                    async (vm) => await PayArrangeOptionsPage_OnPreviousAsync(vm),
                    async (vm) => await PayArrangeOptionsPage_OnRestartAsync(vm))
                ), false);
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
        /// Pops the options page first and then reports close upward, so the caller acts once this
        /// page is back on top.
        /// </summary>
        private async Task PayArrangeOptionsPage_OnCloseAsync(PayArrangeOptionsPageViewModel vm)
        {
            try
            {
                IsBusy = true;

                await Navigation.PopAsync(false);

                await this.Invoke(_onClose, this);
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
        /// Only pops; OnAppearing then runs again and, because _alreadyRun is set, just clears the
        /// highlight.
        /// </summary>
        private async Task PayArrangeOptionsPage_OnPreviousAsync(PayArrangeOptionsPageViewModel vm)
        {
            try
            {
                IsBusy = true;

                await Navigation.PopAsync(false);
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
        /// Like close, but after the pop it forwards to the restart callback instead.
        /// </summary>
        private async Task PayArrangeOptionsPage_OnRestartAsync(PayArrangeOptionsPageViewModel vm)
        {
            try
            {
                IsBusy = true;

                await Navigation.PopAsync(false);

                await this.Invoke(_onRestart, this);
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

        #endregion
        #region PRIVATE METHODS

        /// <summary>
        /// Loads at most once unless forced; every later non-forced call only deselects.
        /// </summary>
        private async Task RefreshPage(bool forceRefresh = false)
        {
            if (!_alreadyRun || forceRefresh)
            {
                // The flag is set before the request, so a failed or throwing load is not retried
                // on the next appearance, only by pull-to-refresh.
                _alreadyRun = true;

                var resp = await _resourceApi.GetPaymentArrangementsAccountsAvailable(new GetPaymentArrangementsAccountsAvailableRequest()
                {
                    AccountNumbers = _accountInfos.Select(x => x.AccountNumber).ToArray()
                });

                // On a non-OK status the previous list is kept unchanged and only an alert is
                // shown.
                if (resp.Status != ELLEDEX.Shared.DataModel.Enumerations.Account.GetPaymentArrangementsAccountsAvailableResponseStatus.OK)
                {
                    await DisplayAlert(ELLEDEX.Globalization.Resources.Resource.Mobile_PayArrangeAccountSelectPage_VerifyingAccountsAvailable, resp.ErrorMessage ?? "", ELLEDEX.Globalization.Resources.Resource.Global_Button_OK_Uppercase);
                }
                else
                {
                    // Keeps only accounts the server returned and sorts them by account number;
                    // for local accounts B, A, C and a response of A, C the list is A, C.
                    var items = _accountInfos
                        .Where(x => resp.AccountNumbers.Contains(x.AccountNumber))
                        .OrderBy(x => x.AccountNumber)
                        .Select(ai => new PayArrangeAccountSelectItemViewModel()
                        {
                            AccountInfo = ai,
                            AccountTitleDisplay = string.IsNullOrWhiteSpace(ai.PropertyName) ?
                                (string.IsNullOrWhiteSpace(ai.AccountNumberDisplay) ?
                                    (string.IsNullOrWhiteSpace(ai.Address) ? null : ($"{ai.Address}")) :
                                    string.Format(ELLEDEX.Globalization.Resources.Resource.Mobile_AccountSelectorViewModel_AccountNumberDisplay, ai.AccountNumberDisplay)) :
                                ($"{ai.PropertyName}"),
                            AccountNumberDisplay = ai.AccountNumberDisplay != null ? $"{ai.AccountNumberDisplay}" : ELLEDEX.Globalization.Resources.Resource.Mobile_AccountSelectorViewModel_None,
                            AccountConsumerFullNameDisplay = ai.ConsumerFullName,
                            AccountAddressDisplay = ai.Address,
                        });

                    AccountItemsSource = new ObservableCollection<PayArrangeAccountSelectItemViewModel>(items);
                }

                // Pull-to-refresh is enabled after the first attempt, even when the server
                // reported an error.
                RefreshViewIsEnabled = true;
            }
            else
            {
                DeselectAccountItemSelected();
            }
        }
        
        private void SetupPreviousAccountItemSelected(PayArrangeAccountSelectItemViewModel itemVm)
        {
            if (_previousAccountItemSelected != null)
            {
                _previousAccountItemSelected.ItemBackgroundColor = Color.Transparent;
            }

            // The highlight colour is picked from app resources for the current light or dark
            // theme at tap time.
            itemVm.ItemBackgroundColor = Application.Current.RequestedTheme == OSAppTheme.Dark ?
                ResourceHelper.GetResource<Color>("DarkSelectedItemBackgroundColor") :
                ResourceHelper.GetResource<Color>("LightSelectedItemBackgroundColor");

            _previousAccountItemSelected = itemVm;
        }

        /// <summary>
        /// Resets both the highlight and the bound AccountItemSelected, so returning to the page
        /// shows no selection and the same item can be tapped again.
        /// </summary>
        private void DeselectAccountItemSelected()
        {
            if(_previousAccountItemSelected != null)
            {
                _previousAccountItemSelected.ItemBackgroundColor = Color.Transparent;
                _previousAccountItemSelected = null;
            }

            AccountItemSelected = null;
        }

        #endregion
    }
}
