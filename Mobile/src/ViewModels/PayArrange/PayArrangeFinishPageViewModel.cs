/*
 * Backs the final screen of the payment-arrangement flow. On each appearance it copies values from
 * the process model into display strings. It also picks which of three success forms to show from
 * the arrangement type, and decides whether to offer an immediate payment. The constructor wires
 * the button bar's close and restart actions, which pass control back to callbacks supplied by the
 * caller. When pay now applies, RefreshPage rewires the bar to OnPayNowAsync. That method loads
 * the account billing once, keeps it in a cache, and pushes a billing payment page pre-filled with
 * the first scheduled payment amount.
 */
using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.Enumerations;
using ELLEDEX.Shared.DataModel.Models.Account;
using Mobile.Helpers;
using Mobile.Models.Billing;
using Mobile.Services;
using Mobile.ViewModels.Base;
using Mobile.ViewModels.Items.PayArrange;
using Mobile.ViewModels.PayArrange.Controls;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Mobile.ViewModels.PayArrange
{
    public class PayArrangeFinishPageViewModel : ViewModelBase
    {
        #region Property

        public PayArrangeProgressBarViewModel ProgressBarVm
        {
            get { return Get<PayArrangeProgressBarViewModel>(); }
            set { Set(value); }
        }

        /// <summary>
        /// ViewModel for the button bar
        /// </summary>
        public PayArrangeButtonBarViewModel<PayArrangeFinishPageViewModel> ButtonBarVm
        {
            get { return Get<PayArrangeButtonBarViewModel<PayArrangeFinishPageViewModel>>(); }
            set { Set(value); }
        }

        public bool ExtensionSuccessFormIsVisible
        {
            get { return Get<bool>(); }
            set { Set(value); }
        }

        public bool ArrangementSuccessFormIsVisible
        {
            get { return Get<bool>(); }
            set { Set(value); }
        }

        public bool CreateOnlySuccessFormIsVisible
        {
            get { return Get<bool>(); }
            set { Set(value); }
        }

        public string AccountNumberDisplay
        {
            get { return Get<string>(); }
            set { Set(value); }
        }

        public string TotalAmountDueDisplay
        {
            get { return Get<string>(); }
            set { Set(value); }
        }

        public string TotalAmountPastDueDisplay
        {
            get { return Get<string>(); }
            set { Set(value); }
        }

        public string CurrentBillDueDateDisplay
        {
            get { return Get<string>(); }
            set { Set(value); }
        }

        public string ExtensionDateDisplay
        {
            get { return Get<string>(); }
            set { Set(value); }
        }

        public string ExtensionSuccessFooterMessage
        {
            get { return Get<string>(); }
            set { Set(value); }
        }

        public ObservableCollection<PayArrangePaymentItemViewModel> ArrangementPaymentItemsSource
        {
            get { return Get<ObservableCollection<PayArrangePaymentItemViewModel>>(); }
            set { Set(value); }
        }

        public string CreateOnlySuccessFooterMessage
        {
            get { return Get<string>(); }
            set { Set(value); }
        }

        public string PayNowMessageText
        {
            get { return Get<string>(); }
            set { Set(value); }
        }

        public bool PayNowEnabled
        {
            get { return Get<bool>(); }
            set { Set(value); }
        }

        #endregion Property

        #region Fields

        // Has this page been displayed at least once?
        private bool _alreadyRun = false;

        /// <summary>
        /// Supplied by the page's creator and called from OnCloseAsync with this instance when the
        /// button bar's close action fires.
        /// </summary>
        private Func<PayArrangeFinishPageViewModel, Task> _onClose;

        /// <summary>
        /// Supplied by the page's creator and called from OnRestartAsync with this instance when
        /// the button bar's restart action fires.
        /// </summary>
        private Func<PayArrangeFinishPageViewModel, Task> _onRestart;

        /// <summary>
        /// Every value shown on the page comes from this model, and RefreshPage reads it without a
        /// null check, so a model must be passed to the constructor before the page appears.
        /// </summary>
        private PaymentArrangementsOptionsProcessModel _processModel;

        // cached copies of [AccountInfo]s
        private AccountInfo[] _accountInfos;

        /// <summary>
        /// Built once with the user token held in GlobalSettings at construction time, and used
        /// only to fetch account billing for the pay-now path.
        /// </summary>
        private ResourceAPI _resourceApi;
        #endregion Fields

        #region Constructors

        /// <summary>
        /// Constructor for PayArrangeFinish view model
        /// </summary>
        public PayArrangeFinishPageViewModel(PaymentArrangementsOptionsProcessModel processModel = null, Func<PayArrangeFinishPageViewModel, Task> onClose = null, Func<PayArrangeFinishPageViewModel, Task> onRestart = null)
        {
            // Create api
            _resourceApi = new ResourceAPI(GlobalSettings.Instance.UserToken);

            // Create properties
            _processModel = processModel;

            _onClose = onClose;
            _onRestart = onRestart;

            ProgressBarVm = new PayArrangeProgressBarViewModel(Resource.Mobile_PayArrangePage_TitleText, false, 0, 0);
            // Only the close and restart handlers are wired here; RefreshPage later shows the
            // pay-now button, hides restart and attaches OnPayNowAsync when an immediate payment
            // applies.
            ButtonBarVm = new PayArrangeButtonBarViewModel<PayArrangeFinishPageViewModel>(this, null, null, null, null, OnCloseAsync, null, null, OnRestartAsync, true, false, false, true, false);
        }

        #endregion Constructors

        #region Events

        /// <summary>
        /// Because this handler is async void, any exception that escaped it could not be awaited
        /// by its caller, so everything is caught and shown through DisplayAlert, and IsBusy is
        /// cleared in finally.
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

        #endregion Events

        #region Methods

        #region Async Methods

        /// <summary>
        /// Executes a method(Close) via contextual binding
        /// </summary>
        /// <param name="vm">Expected to be the View Model when used in context</param>
        private async Task OnCloseAsync(PayArrangeFinishPageViewModel vm)
        {
            try
            {
                IsBusy = true;

                // The vm argument is ignored; the callback always receives this instance.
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
        /// Executes a method(Restart) via contextual binding
        /// </summary>
        /// <param name="vm">Expected to be the View Model when used in context</param>
        private async Task OnRestartAsync(PayArrangeFinishPageViewModel vm)
        {
            try
            {
                IsBusy = true;

                // The vm argument is ignored; the callback always receives this instance, letting
                // the caller restart the flow.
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

        /// <summary>
        /// Asynchronously checks if the current cache of [AccountInfo]s needs to be refreshed and performs the refresh if necessary
        /// </summary>
        /// <param name="accountNumber">Target selected account number to check for</param>
        private async Task EnsureAccountInfo(string accountNumber)
        {
            // A fetch happens only when the cache is null or empty. Once filled, later calls reuse
            // it even if a different account number is passed.
            if (_accountInfos == null || _accountInfos.Count() == 0)
            {
                // WhenAll over a single task yields a one-element array, which matches the array
                // type of the cache.
                _accountInfos = await Task.WhenAll(new Task<AccountInfo>[] { _resourceApi.GetAccountBilling(accountNumber) });
            }
        }

        /// <summary>
        /// Navigate back to the root page once the payment is done
        /// </summary>
        private async Task PayNowAsync_OnDoneButtonTap(BillingPaymentPageViewModel vm)
        {
            // Called by the billing payment page when its done button is tapped; it returns the
            // navigation stack to the root page instead of back to this screen.
            await Navigation.PopToRootAsync();
        }

        /// <summary>
        /// On Payment Arrangement being made immediately
        /// </summary>
        /// <param name="vm">A reference to this View's ViewModel</param>
        private async Task OnPayNowAsync(PayArrangeFinishPageViewModel vm)
        {
            try
            {
                IsBusy = true;

                await EnsureAccountInfo(_processModel.AccountNumber);

                // The first cached AccountInfo is passed as the selected account alongside the
                // whole array. The amount is the value of the first enumerated entry in Payments,
                // and the null-conditional chain yields a null amount when Payments is null.
                await Navigation.PushAsync(new Mobile.Views.BillingPaymentPage(new BillingPaymentPageViewModel(_accountInfos.FirstOrDefault(), _accountInfos, null, PayNowAsync_OnDoneButtonTap, _processModel.Payments?.FirstOrDefault().Value)));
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

        #endregion Async Methods

        #region Synchronous Methods

        /// <summary>
        /// Synchronous work returned as a completed Task so OnAppearing can await it. Amounts are
        /// formatted with "C" for the current culture, so 125.5 becomes "$125.50" under en-US, and
        /// null amounts or dates leave their display strings null.
        /// </summary>
        private Task RefreshPage()
        {
            // Set that this page has been displayed previously in the application
            if (!_alreadyRun)
            {
                _alreadyRun = true;
            }

            // Account number
            AccountNumberDisplay = _processModel.AccountNumber;

            // Total Amount Due
            TotalAmountDueDisplay = _processModel.BillAmountDue?.ToString("C");

            // Total Amount Past Due
            TotalAmountPastDueDisplay = _processModel.TotalAmountPastDue?.ToString("C");

            // Current Bill Due Date
            CurrentBillDueDateDisplay = _processModel.CurrentBillDueDate?.ToString("d");

            // Extension Date
            ExtensionDateDisplay = DateTimeHelper.FromYearMonthDay(_processModel.ExtensionDate)?.ToString("d");

            // Extension Success Footer Message
            ExtensionSuccessFooterMessage = String.Format(Resource.PaymentArrangements_Extension_Success_Message, _processModel.BillAmountDue?.ToString("C"), DateTimeHelper.FromYearMonthDay(_processModel.ExtensionDate)?.ToString("D"));

            // Arrangement payment items
            var list = (from x in (_processModel.Payments ?? new Dictionary<DateTime, decimal>()) where (x.Value > 0) select new PayArrangePaymentItemViewModel() {
                // The query keeps only positive amounts, so payments of {date1: 50, date2: 0}
                // produce a single item showing date1 and 50 as currency.
                PaymentDateDisplay = String.Format(Resource.PaymentArrangements_Due_on, x.Key.ToShortDateString()) ?? "",
                PaymentAmountDisplay = String.Format("{0:C}", x.Value)
            }).ToList();
            // A new collection replaces the old one on every refresh, so repeated appearances do
            // not accumulate items.
            ArrangementPaymentItemsSource = new ObservableCollection<PayArrangePaymentItemViewModel>(list);
            // ArrangementDueDate is formatted as a long date ("D"), unlike the short dates used in
            // the payment item list.
            CreateOnlySuccessFooterMessage = String.Format(Resource.ManageAccounts_PaymentArrangement_Success, _processModel.ArrangementDueDate.ToString("D"));

            // The three visibility flags are mutually exclusive. Extension and Arrangement each
            // show their own form, and a null type shows the create-only form.
            ExtensionSuccessFormIsVisible = _processModel.PaymentArrangementType == PaymentArrangementType.Extension;
            ArrangementSuccessFormIsVisible = _processModel.PaymentArrangementType == PaymentArrangementType.Arrangement;
            // Any value other than Extension, Arrangement or null leaves all three forms hidden.
            CreateOnlySuccessFormIsVisible = _processModel.PaymentArrangementType == null;

            // All four conditions must hold. The model allows it, the type is Arrangement, and
            // Payments has at least one entry, whatever its amount.
            PayNowEnabled = _processModel.PayNowEnabled && _processModel.PaymentArrangementType == PaymentArrangementType.Arrangement && _processModel.Payments != null && _processModel.Payments.Count() > 0;
            if(PayNowEnabled)
            {
                // Pay now takes the restart button's place in the bar, so the user can either pay
                // or close from here.
                ButtonBarVm.ShowPayNowButton = true;
                ButtonBarVm.ShowRestartButton = false;
                ButtonBarVm.PayNowButtonText = Resource.PaymentArrangements_Pay_Now;
                // This handler is attached only in this branch, so the bar's pay-now action stays
                // unwired whenever PayNowEnabled is false.
                ButtonBarVm.OnPayNow = OnPayNowAsync;
                // The amount shown is the value of the first enumerated Payments entry, the same
                // one OnPayNowAsync passes to the billing payment page.
                PayNowMessageText = string.Format(Resource.PaymentArrangements_is_due_today_click_below_to_pay_now, _processModel.Payments.FirstOrDefault().Value.ToString("C"));
            }

            // Nothing here is awaited, so the task is already complete when it returns.
            return Task.CompletedTask;
        }
        #endregion Synchronous Methods
        #endregion Methods
    }
}
