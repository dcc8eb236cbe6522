/*
 * Backs an account's transaction list and the actions offered on each row. The constructor
 * subscribes to three MessagingCenter messages, and each handler only sets RefreshPageNeeded.
 * OnAppearing then reloads through InitializeAsync when the list is empty or that flag is set. The
 * row commands pay now (in-app page or external browser), open a bill, cancel a scheduled payment
 * or open payment details. Each command sets IsBusy around its work and shows any exception as an
 * alert. A successful cancellation reloads the list and broadcasts "ScheduledPaymentCancelled".
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.Enumerations;
using ELLEDEX.Shared.DataModel.Enumerations.Payment;
using Mobile.Helpers;
using Mobile.Models.Billing;
using Mobile.Models.Contracts.Billing;
using Mobile.Models.Documents;
using Mobile.Models.Payment;
using Mobile.Services;
using Mobile.ViewModels.Base;
using Mobile.ViewModels.Items;
using Mobile.Views;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Mobile.ViewModels
{
    public class TransactionsViewModel : ViewModelBase
    {
        private ResourceAPI _resourceApi;

        AccountInfo _accountInfo { get; set; }
        /// <summary>
        /// The setter raises a change notification for bindings. _accountInfo is the storage behind
        /// it.
        /// </summary>
        public AccountInfo AccountInfoParam { get => _accountInfo; set { _accountInfo = value; OnPropertyChanged(nameof(AccountInfoParam)); } }

        private ObservableCollection<TransactionInfo> _transactionInfo = new ObservableCollection<TransactionInfo>();

        public ObservableCollection<TransactionInfo> Transactions
        {
            get { return _transactionInfo; }
            set
            {
                _transactionInfo = value;
                OnPropertyChanged(nameof(Transactions));
            }
        }

        public TransactionsViewModel()
        {
            _resourceApi = new ResourceAPI(GlobalSettings.Instance.UserToken);

            // These handlers do not reload directly. They set a flag so the reload waits until the
            // page next appears.
            MessagingCenter.Subscribe<EbillingEnrollPageViewModel>(this, "BillDeliveryChanged", async x => await BillDeliveryChangedAsync());
            MessagingCenter.Subscribe<AutoPayEnrollPageViewModel>(this, "AutoPayEnrollmentChanged", async x => await AutoPayEnrollmentChangedAsync());
            MessagingCenter.Subscribe<BillingPaymentPageViewModel>(this, "PaymentSubmitted", async x => await PaymentSubmittedAsync());

        }

        /// <summary>
        /// This chains to the parameterless constructor, so the API client and message
        /// subscriptions are set up here too.
        /// </summary>
        public TransactionsViewModel(AccountInfo accountInfo) : this()
        {
            AccountInfoParam = accountInfo;
        }

        public bool RefreshPageNeeded { get; set; }

        /// <summary>
        /// Each get builds a new Command. This one ignores its TransactionInfo argument and pays
        /// for AccountInfoParam.
        /// </summary>
        public ICommand ViewPayNowCommand { get => new Command<TransactionInfo>(async (TransactionInfo item) => await ViewPayNowAsync()); }
        public ICommand ViewSelectedBillCommand { get => new Command<TransactionInfo>(async (TransactionInfo item) => await ViewSelectedBillAsync(item)); }
        public ICommand CancelScheduledPaymentCommand { get => new Command<TransactionInfo>(async (TransactionInfo item) => await CancelScheduledPaymentAsync(item)); }
        public ICommand ViewPaymentDetailsCommand { get => new Command<TransactionInfo>(async (TransactionInfo item) => await ViewPaymentDetailsAsync(item)); }

        public bool ShowPayOptions { get => Get<bool>(); set => Set(value); }

        private Task BillDeliveryChangedAsync()
        {
            RefreshPageNeeded = true;
            return Task.CompletedTask;
        }

        private Task AutoPayEnrollmentChangedAsync()
        {
            RefreshPageNeeded = true;
            return Task.CompletedTask;
        }

        private Task PaymentSubmittedAsync()
        {
            RefreshPageNeeded = true;
            return Task.CompletedTask;
        }

        private async Task ViewPayNowAsync()
        {
            try
            {
                IsBusy = true;

                // The current account is wrapped in an array and filtered against its own number,
                // which gives a one-element array holding that account number.
                var accts = new[] { AccountInfoParam }.Where(x => x.AccountNumber == AccountInfoParam?.AccountNumber).Select(x => x.AccountNumber).ToArray();

                // If the utility or billing settings are missing, this is null and the switch
                // falls to default, which takes the external browser path.
                var externalPayMode = GlobalSettings.Instance.UtilitySettings?.BillingPaymentSettings?.ExternalPayMode;
                switch (externalPayMode)
                {
                    case ExternalPayMode.None:
                        // The in-app payment page receives the account both as the selected
                        // account and as the list. Its done callback pops the page.
                        await Navigation.PushAsync(new BillingPaymentPage(new BillingPaymentPageViewModel(AccountInfoParam, new[] { AccountInfoParam }, null, ViewPayNowAsync_OnDoneButtonTap)));
                        break;
                    case ExternalPayMode.Optional:
                    case ExternalPayMode.Required:
                    case ExternalPayMode.RequiredView:
                    default:
                        // The server supplies the payment URL for these accounts. If the URL is
                        // missing or malformed, the Uri constructor throws and the catch shows the
                        // alert.
                        GetExternalPayInfoResponse getExternalPayInfoResponse = await _resourceApi.GetExternalPayInfo(new GetExternalPayInfoRequest
                        {
                            AccountNumbers = accts,
                            PaymentRequest = true
                        });

                        await Browser.OpenAsync(new Uri(getExternalPayInfoResponse.ExternalPaymentUrl), BrowserHelper.DefaultBrowserLaunchOptions(BrowserLaunchMode.SystemPreferred));
                        break;
                }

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
        /// This runs when the payment page's done button is tapped and returns to the transactions
        /// page.
        /// </summary>
        private Task ViewPayNowAsync_OnDoneButtonTap(BillingPaymentPageViewModel vm)
        {
            return vm.Navigation.PopAsync();
        }

        private async Task ViewPaymentDetailsAsync(TransactionInfo item)
        {
            try
            {
                IsBusy = true;

                // No data is fetched here. The details page loads its own data when it appears.
                await Navigation.PushAsync(new TransactionPaymentDetailsPage(new TransactionPaymentDetailsPageViewModel(item)));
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


        private async Task ViewSelectedBillAsync(TransactionInfo item)
        {
            try
            {
                IsBusy = true;

                // Anything other than true does nothing, and no alert is shown.
                if (item.ShowViewBillButton == true)
                {
                    IBill billRecord = null;
                    // An internal PDF takes precedence over an external document. The type
                    // patterns also fail on null, so billRecord stays null when neither is set.
                    if (item.PdfBillInfo is InternalDocumentInfo pdfBillInfo)
                    {
                        billRecord = pdfBillInfo;
                    }
                    else if (item.ExternalBillInfo is ExternalDocumentInfo externalBillInfo)
                    {
                        billRecord = externalBillInfo;
                    }

                    if (billRecord != null)
                    {
                        await Navigation.PushAsync(new PdfViewerPage(new PdfViewerViewModel(billRecord)));
                    }
                    else
                    {
                        // This branch runs when the row allows viewing but neither document form
                        // is present.
                        await DisplayAlert(Resource.Mobile_PdfViewerViewModel_BillRecordNotFound_Title, Resource.Mobile_PdfViewerViewModel_BillRecordNotFound_Message, Resource.Global_Button_OK_Uppercase);
                    }
                }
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

        private async Task CancelScheduledPaymentAsync(TransactionInfo item)
        {
            try
            {
                IsBusy = true;

                // The confirmation returns true only when the user picks the "YesDelete" button.
                if (item.ShowCancelScheduledPaymentButton)
                {
                    bool cancelPayment = await CurrentPage.DisplayAlert(Resource.Mobile_TransactionsViewModel_CancelPayment, Resource.Mobile_TransactionsViewModel_AreYouSure, Resource.Mobile_TransactionsViewModel_YesDelete, Resource.Mobile_TransactionsViewModel_NoKeep);

                    if (cancelPayment == true)
                    {
                        // The flag is set before the API call, so the next appearance reloads even
                        // if the cancellation fails.
                        RefreshPageNeeded = true;
                        var cancelScheduledPaymentResponse = await _resourceApi.CancelScheduledPayment(new CancelScheduledPaymentRequest
                        {
                            AccountNumber = AccountInfoParam.AccountNumber,
                            LedgerEntryId = item?.TransactionDescriptions?.Single(desc => desc.LedgerEntryStatus == "Scheduled")?.LedgerEntryId,
                            ExternalKey = item?.ExternalBillInfo?.BillIdentifier,
                            HardDelete = false
                        });

                        if (cancelScheduledPaymentResponse?.Status == CancelScheduledPaymentResponseStatus.Success)
                        {
                            //  Refresh the transactions list after removing the scheduled payment
                            await InitializeAsync(null);

                            // The message is sent only after the reload, so subscribers react once
                            // the cancellation has succeeded.
                            MessagingCenter.Send(this, "ScheduledPaymentCancelled");
                        }
                        else
                        {
                            // A non-success status is raised with the server message and ends up
                            // in the catch below.
                            throw new Exception(cancelScheduledPaymentResponse.ErrorMessage);
                        }
                    }
                }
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

        protected override async void OnAppearing(object sender, EventArgs e)
        {
            try
            {
                IsBusy = true;

                // The flag is cleared before loading. If the load then throws and the list is
                // still empty, the next appearance retries through the Any() check.
                if (!Transactions.Any() || RefreshPageNeeded == true)
                {
                    RefreshPageNeeded = false;
                    await InitializeAsync(null);
                }
            }
            catch (Exception ex)
            {
                // The load-problem resource is used as the title and also as a format string
                // filled with the exception message.
                await DisplayAlert(ex, Resource.Mobile_TransactionsViewModel_TransactionsPageLoadProblem, string.Format(Resource.Mobile_TransactionsViewModel_TransactionsPageLoadProblem, ex.Message), Resource.Global_Button_Ok);
            }
            finally
            {
                IsBusy = false;
            }
        }

        public override async Task InitializeAsync(object navigationData)
        {
            // Assigning the property to its own backing value only raises AccountInfoParam's
            // change notification.
            AccountInfoParam = _accountInfo;

            // A null AccountInfoParam makes this throw before any request is made.
            var transactionData = await _resourceApi.GetAccountTransactions(AccountInfoParam.AccountNumber);

            var transactionDataValue = new System.Collections.Generic.List<TransactionInfo>();
            if (transactionData != null)
            {
                transactionDataValue = transactionData.ToList();
            }
            else
            {
                // A null result produces a single placeholder row that carries the "no
                // transactions" text, so the list shows a message. A non-null empty result leaves
                // the list empty, and OnAppearing reloads on every visit.
                TransactionInfo transactionInfo = new TransactionInfo(null, null, null);
                transactionInfo.DisplayTransactionDescription = Resource.Mobile_TransactionsViewModel_NoTransactionsToDisplay;
                transactionDataValue.Add(transactionInfo);
            }

            // The whole collection is replaced rather than edited, and the setter notifies
            // bindings of the new instance.
            Transactions = new ObservableCollection<TransactionInfo>(transactionDataValue);
        }
    }
}
