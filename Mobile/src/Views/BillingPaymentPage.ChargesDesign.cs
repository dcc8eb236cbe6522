using ELLEDEX.Shared.DataModel.Responses;
using ELLEDEX.Shared.DataModel.Results;
using Mobile.Models;
using Mobile.Resources.Strings;
using Mobile.Utilities;
using Mobile.ViewModels;
using Mobile.ViewModels.Items;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BillingPaymentPage : ContentPage
    {
        /// <summary>
        /// Stores address and payment methods information.
        /// </summary>
        private BillingPaymentPageViewModel viewModel;

        /// <summary>
        /// Initializes a new instance of the <see cref="BillingPaymentPage"/> class.
        /// </summary>
        /// <param name="chargesViewModel"> Contains charges resource and viewmodel information. </param>
        /// <param name="ccWasOptedInToSponsor"> Is cc opted in to sponsor bool.</param>
        public BillingPaymentPage(ChargesViewModel chargesViewModel, bool ccWasOptedInToSponsor)
        {
            this.InitializeComponent();
            this.SetupBindingContext(chargesViewModel.charges, ccWasOptedInToSponsor);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BillingPaymentPage"/> class.
        /// </summary>
        /// <param name="responses"> Billing Payment Submit Response. </param>
        /// <param name="viewModel">Stores address and payment methods information.</param>
        /// <param name="ccWasOptedInToSponsor"> Is cc opted in to sponsor bool.</param>
        public BillingPaymentPage(BillingPaymentSubmitResponses responses, BillingPaymentPageViewModel viewModel, bool ccWasOptedInToSponsor)
        {
            this.InitializeComponent();
            this.SetupBindingContext(responses, viewModel.Charges, ccWasOptedInToSponsor);
        }

        /// <summary>
        /// Creates the template that shows one submitted payment response.
        /// </summary>
        /// <returns>The item template.</returns>
        private static DataTemplate CreateSubmitResponseItemTemplate() => new DataTemplate(() =>
        {
            var layout = new StackLayout();
            layout.Children.Add(CreateBoundLabel(nameof(SubmitResponseItemViewModel.AccountNumberDisplay)));
            layout.Children.Add(CreateBoundLabel(nameof(SubmitResponseItemViewModel.TransactionIdentifierDisplay)));
            layout.Children.Add(CreateBoundLabel(nameof(SubmitResponseItemViewModel.ScheduledPaymentDateDisplay)));
            layout.Children.Add(CreateBoundLabel(nameof(SubmitResponseItemViewModel.TransactionAmountDisplay)));
            layout.Children.Add(CreateOptionalRow(nameof(SubmitResponseItemViewModel.ServiceChargeDisplay), nameof(SubmitResponseItemViewModel.ServiceChargeIsVisible)));
            layout.Children.Add(CreateOptionalRow(nameof(SubmitResponseItemViewModel.ItemTotalDisplay), nameof(SubmitResponseItemViewModel.ItemTotalIsVisible)));
            layout.Children.Add(CreateOptionalRow(nameof(SubmitResponseItemViewModel.ErrorMessageDisplay), nameof(SubmitResponseItemViewModel.ErrorMessageIsVisible)));
            return layout;
        });

        /// <summary>
        /// Creates a label bound to a text and, optionally, a visibility path.
        /// </summary>
        private static Label CreateBoundLabel(string textPath, string visibilityPath = null)
        {
            var label = new Label();
            label.SetBinding(Label.TextProperty, textPath);
            if (visibilityPath != null)
                label.SetBinding(VisualElement.IsVisibleProperty, visibilityPath);
            return label;
        }

        /// <summary>
        /// Creates a row that is only shown when its visibility path is true.
        /// </summary>
        private static StackLayout CreateOptionalRow(string textPath, string visibilityPath)
        {
            var row = new StackLayout();
            row.SetBinding(VisualElement.IsVisibleProperty, visibilityPath);
            row.Children.Add(CreateBoundLabel(textPath, visibilityPath));
            return row;
        }

        private async void DownloadReceiptButton_Clicked(object sender, EventArgs e)
        {
            var pdfURL = await Device.InvokeOnMainThreadAsync(() => MerchantCustomerAPI.GetPaymentReceipt(this.BindingContext as SubmitResponseItemViewModel));
            if (string.IsNullOrEmpty(pdfURL) == true)
            {
                string message = this.BindingContext switch
                {
                    SingleBillingPaymentItemViewModel _ =>
                        string.Concat(ReceiptPageMessages.ReceiptNotAvailableText, "\n\n", AccountBatchTransactionPageMessages.CheckDownloadSingleReceiptText),
                    MultiBillingItemViewModel _ =>
                        string.Concat(ReceiptPageMessages.ReceiptNotAvailableText, "\n\n", AccountBatchTransactionPageMessages.CheckDownloadMultipleReceiptText),
                    ChargesItemViewModel _ =>
                        ReceiptPageMessages.NotSubmittedText,
                    _ =>
                        AccountBatchTransactionPageMessages.ErrorText
                };
                await DisplayAlert(AlertMessages.ErrorText, message, AlertMessages.OKText);
            }
            else
            {
                await Task.Delay(5);
                Device.OpenUri(new Uri(pdfURL));
            }
        }

        /// <summary>
        /// Shows default date picker.
        /// </summary>
        private void ShowDefaultDatePicker(object sender, EventArgs e)
        {
            this.DefaultDatePicker.IsVisible = true;
            ((ResponsiveDatePicker)sender).IsVisible = false;
            this.DefaultDatePicker?.Focus();
        }

        /// <summary>
        /// Hides default date picker.
        /// </summary>
        private void HideDefaultDatePicker(object sender, EventArgs e)
        {
            this.DefaultDatePicker.IsVisible = false;
            this.SelectedPaymentDateEntry.IsVisible = true;
        }

        /// <summary>
        /// Shows our custom date picker.
        /// </summary>
        private void ShowCustomDatePicker(object sender, EventArgs e) => this.GridDatePicker.IsVisible = this.CustomDatePicker.IsVisible = true;

        /// <summary>
        /// Hides our custom date picker.
        /// </summary>
        private void HideCustomDatePicker(object sender, EventArgs e)
        {
            this.SelectedPaymentDateEntry.IsVisible = true;
            this.GridDatePicker.IsVisible =
            this.CustomDatePicker.IsVisible = false;
        }

        /// <summary>
        /// Setups the binding context.
        /// </summary>
        /// <param name="responses">The responses.</param>
        /// <param name="view">The view.</param>
        /// <param name="ccWasOptedInToSponsor">Is cc opted in to sponsor bool.</param>
        /// <remarks>
        /// This is for making a payment.
        /// </remarks>
        private void SetupBindingContext(BillingPaymentSubmitResponses responses, BillingPaymentItemViewModel view, bool ccWasOptedInToSponsor)
        {
            BillingPaymentItemViewModel item;
            switch (view)
            {
                case SingleBillingPaymentItemViewModel single:
                    item = responses.BillingPaymentSubmitSuccessResult switch// use the mixed multi-payments result
                    {
                        BillingPaymentSubmitSuccessResult success => success.TransactionComponentOutcomes switch
                        {
                            TransactionOutcomeComponents<BillingPaymentSubmitResponse> outcomes => new MultiBillingItemViewModel(single, outcomes, ccWasOptedInToSponsor),
                            _ => new SingleBillingPaymentItemViewModel(single.Model),
                        },
                        _ => new SingleBillingPaymentItemViewModel(single.Model),
                    };
                    this.BindingContext = this.viewModel = new BillingPaymentPageViewModel(responses, responses.BillingPaymentSubmitSuccessResult, item);
                    if (this.viewModel.Mode >= BillingPaymentMode.ViewPaymentReceipt)
                    {
                        this.AccountNumberLabel.SetDynamicResource(Label.TextProperty, EntryPageLabels.AccountNumberText);
                        this.TransactionIdentifierLabel.SetDynamicResource(Label.TextProperty, TransactionsEntryLabels.PBCTransactionID);
                        this.SelectedPaymentDateEntry.IsEnabled = this.ModifyButton.IsEnabled = this.DefaultDatePicker.IsEnabled = false;
                    }
                    break;
                case MultiBillingItemViewModel multi:
                    item = responses.BillingPaymentSubmitSuccessResult switch
                    {
                        BillingPaymentSubmitSuccessResult success => new MultiBillingItemViewModel(multi?.SingleBilling, success.TransactionComponentOutcomes, ccWasOptedInToSponsor),
                        _ => new MultiBillingItemViewModel(multi),
                    };
                    this.BindingContext = this.viewModel = new BillingPaymentPageViewModel(responses, responses.BillingPaymentSubmitSuccessResult, item);
                    if (this.viewModel.Mode >= BillingPaymentMode.ViewPaymentReceipt)
                    {
                        this.AccountNumberLabel.SetDynamicResource(Label.TextProperty, EntryPageLabels.AccountNumberText);
                        this.TransactionIdentifierLabel.SetDynamicResource(Label.TextProperty, TransactionsEntryLabels.PBCTransactionID);
                        this.SelectedPaymentDateEntry.IsEnabled = this.ModifyButton.IsEnabled = this.DefaultDatePicker.IsEnabled = false;
                    }
                    break;
            }
        }

        /// <summary>
        /// Setups the binding context.
        /// </summary>
        /// <param name="responses">The responses.</param>
        /// <param name="view">The view.</param>
        /// <param name="ccWasOptedInToSponsor">Is cc opted in to sponsor bool.</param>
        /// <remarks>
        /// This is for making a sponsorship payment.
        /// </remarks>
        private void SetupBindingContext(BillingPaymentSubmitResponses responses, ChargesItemViewModel view, bool ccWasOptedInToSponsor) =>
            this.BindingContext = this.viewModel = new BillingPaymentPageViewModel(responses, responses.BillingPaymentSubmitSuccessResult, new ResponseItemsViewModel(view, ccWasOptedInToSponsor, responses.BillingPaymentSubmitSuccessResult.BillingPaymentConfirmSuccessOperationResult.ChargesSuccessResult.SelectedPaymentDate, responses.BillingPaymentSubmitSuccessResult.TransactionIdentifierDisplay));

        /// <summary>
        /// Setups the binding context.
        /// </summary>
        /// <param name="responses">The responses.</param>
        /// <param name="view">The view.</param>
        /// <param name="ccWasOptedInToSponsor">Is cc opted in to sponsor bool.</param>
        /// <remarks>
        /// This is for making a sponsorship payment.
        /// </remarks>
        private void SetupBindingContext(BillingPaymentSubmitResponses responses, MultiBillingItemViewModel view, bool ccWasOptedInToSponsor) =>
            this.BindingContext = this.viewModel = new BillingPaymentPageViewModel(responses, responses.BillingPaymentSubmitSuccessResult, new ResponseItemsViewModel(view, ccWasOptedInToSponsor, responses.BillingPaymentSubmitSuccessResult.BillingPaymentConfirmSuccessOperationResult.ChargesSuccessResult.SelectedPaymentDate, responses.BillingPaymentSubmitSuccessResult.TransactionIdentifierDisplay));

        /// <summary>
        /// Setups the binding context.
        /// </summary>
        /// <param name="ball">Ball, key and value, [optional] view model.</param>
        /// <param name="ccWasOptedInToSponsor">Is cc opted in to sponsor bool.</param>
        private void SetupBindingContext<T>((T key, BillingAccountListPageItemViewModel optionalValue) ball, bool ccWasOptedInToSponsor)
        {
            if (ball.key is BillingPaymentSubmitResponses responses)
            {
                switch (ball.optionalValue)
                {
                    case SingleBillingPaymentItemViewModel single:
                        BillingPaymentItemViewModel item = responses.BillingPaymentSubmitSuccessResult switch // use the mixed multi-payments result
                        {
                            BillingPaymentSubmitSuccessResult success => success.TransactionComponentOutcomes switch
                            {
                                TransactionOutcomeComponents<BillingPaymentSubmitResponse> outcomes => new MultiBillingItemViewModel(single, outcomes, ccWasOptedInToSponsor),
                                _ => new SingleBillingPaymentItemViewModel(single.Model),
                            },
                            _ => new SingleBillingPaymentItemViewModel(single.Model),
                        };
#if DEBUG
                        if (App.IsRecordingSession == true)
                            _ = Validate(this.BindingContext = this.viewModel = new BillingPaymentPageViewModel(item));
                        else
#endif
                            this.BindingContext = this.viewModel = new BillingPaymentPageViewModel(responses, responses.BillingPaymentSubmitSuccessResult, item);
                        break;
                    case MultiBillingItemViewModel multi:
                        item = responses.BillingPaymentSubmitSuccessResult switch // use the mixed multi-payments result
                        {
                            BillingPaymentSubmitSuccessResult success => success.TransactionComponentOutcomes switch
                            {
                                TransactionOutcomeComponents<BillingPaymentSubmitResponse> outcomes => new MultiBillingItemViewModel(multi.SingleBilling, outcomes, ccWasOptedInToSponsor),
                                _ => new MultiBillingItemViewModel(multi),
                            },
                            _ => new MultiBillingItemViewModel(multi),
                        };
#if DEBUG
                        if (App.IsRecordingSession == true)
                            _ = Validate(this.BindingContext = this.viewModel = new BillingPaymentPageViewModel(item));
                        else
#endif
                            this.BindingContext = this.viewModel = new BillingPaymentPageViewModel(responses, responses.BillingPaymentSubmitSuccessResult, item);
                        break;
                }
            }
        }
    }
}
