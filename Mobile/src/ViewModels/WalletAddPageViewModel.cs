/*
 * Loads the user's payment information when the page appears and fills the shared payment method
 * form, with the new-method entry selected. On submit it validates the form, builds one wallet
 * item request and sends it to the server. The constructor only stores its arguments and picks the
 * title. _paymentInfo, set either by the constructor or by OnAppearing, is what validation checks
 * against. Both async paths set IsBusy and clear it in finally, and any exception, including a
 * refused save, ends in DisplayAlert.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.Enumerations;
using ELLEDEX.Shared.DataModel.Enumerations.Payment;
using Mobile.Models.Payment;
using Mobile.Services;
using Mobile.ViewModels.Base;
using Mobile.ViewModels.Controls;
using Mobile.ViewModels.Items;
using Xamarin.Forms;

namespace Mobile.ViewModels
{
    /// <summary>
    /// Adds a card or bank account to the wallet: the payment method form offers only a new method,
    /// kept in the wallet under its nickname. A saved method sends "WalletChanged"; the server's
    /// refusal (a card number it does not take, say) shows as its message.
    /// </summary>
    public class WalletAddPageViewModel : ViewModelBase
    {
        /// <summary>
        /// Built with the user token read at construction, so every call from this page uses the
        /// token current at that time.
        /// </summary>
        private readonly ResourceAPI _resourceApi;
        private readonly Func<WalletAddPageViewModel, Task> _onSubmitButtonTap;
        /// <summary>
        /// Not readonly: OnAppearing replaces a null value with what the server returns, and
        /// SubmitButtonAsync passes it to validation.
        /// </summary>
        private PaymentInfo _paymentInfo;

        public string Title { get => Get<string>(); set => Set(value); }
        public bool OverlayIsVisible { get => Get<bool>(); set => Set(value); }
        public PaymentMethodFormViewModel PaymentMethodFormVm { get; }
        /// <summary>
        /// Expression-bodied, so each read creates a new Command wrapping SubmitButtonAsync.
        /// </summary>
        public ICommand SubmitButtonCommand => new Command(async () => await SubmitButtonAsync());

        /// <summary>
        /// A null paymentInfo is fetched for the user's accounts when the page appears.
        /// </summary>
        public WalletAddPageViewModel(WalletAddEditMode mode, PaymentInfo paymentInfo, string paymentMethodIdentifier = null,
            Func<WalletAddPageViewModel, Task> onSubmitButtonTap = null)
        {
            _resourceApi = new ResourceAPI(GlobalSettings.Instance.UserToken);
            _paymentInfo = paymentInfo;
            _onSubmitButtonTap = onSubmitButtonTap;
            // The mode only chooses the title: Add and Edit get their own strings, and Unspecified
            // or any other value falls to the unspecified string.
            Title = mode == WalletAddEditMode.Add ? Resource.Mobile_WalletAddEditPageViewModel_AddPaymentMethod
                : mode == WalletAddEditMode.Edit ? Resource.Mobile_WalletAddEditPageViewModel_EditPaymentMethod
                : Resource.Mobile_WalletAddEditPageViewModel_Unspecified;
            PaymentMethodFormVm = new PaymentMethodFormViewModel(this, disableStoredWalletOperations: true);
        }

        /// <summary>
        /// An async void event handler, so nothing awaits it; the try keeps any failure inside and
        /// shows it as an alert, and finally hides the overlay and clears IsBusy on every path.
        /// </summary>
        protected override async void OnAppearing(object sender, EventArgs e)
        {
            try
            {
                IsBusy = true;
                OverlayIsVisible = true;
                if (_paymentInfo == null)
                    _paymentInfo = await _resourceApi.GetPayment(await _resourceApi.GetAccountNumbers());
                // The form is filled only while its saved-method list is empty, so an appearance
                // after RefreshView has filled it keeps the user's entries and selection.
                if (PaymentMethodFormVm.SavedPaymentMethodsSource.Count == 0)
                {
                    await PaymentMethodFormVm.RefreshView(_paymentInfo);
                    PaymentMethodFormVm.SaveNewPaymentMethodIsToggled = true;
                    // FirstOrDefault yields null when RefreshView produced no NewMethod entry,
                    // leaving nothing selected.
                    PaymentMethodFormVm.SavedPaymentMethodSelectedItem = PaymentMethodFormVm.SavedPaymentMethodsSource
                        .FirstOrDefault(x => x.Type == SavedPaymentMethodType.NewMethod);
                }
            }
            catch (Exception ex) { await DisplayAlert(ex); }
            finally { OverlayIsVisible = false; IsBusy = false; }
        }

        private async Task SubmitButtonAsync()
        {
            try
            {
                IsBusy = true;

                var form = PaymentMethodFormVm;
                // Validation runs against the loaded payment info before anything is sent.
                var errors = form.ValidatePaymentMethodInfo(_paymentInfo);
                if (errors.Count > 0)
                {
                    // All messages go into one alert, one per line; the return skips the request,
                    // and finally still clears IsBusy.
                    await DisplayAlert(Resource.Mobile_WalletAddEditPageViewModel_PaymentMethodSetupForWallet,
                        string.Join(Environment.NewLine, errors.Select(x => x.Message)), Resource.Global_Button_OK_Uppercase);
                    return;
                }

                var processingType = form.GetSelectedProcessingType();
                var expiration = form.GetCardExpiration();
                // One half of the request is filled from the selected processing type: Credit
                // gives a card and a null bank account, Bank the reverse, and any other type sends
                // both as null. A null expiration leaves Month and Year null.
                var request = new AddWalletItemRequest(
                    processingType == PaymentProcessingTypes.Credit ? new PaymentRequestCreditCard
                    {
                        Name = form.CardholderName,
                        CardNumber = form.CardNumber,
                        Month = expiration?.Month,
                        Year = expiration?.Year,
                        SecurityCode = form.CardCvv,
                        Nickname = form.Nickname,
                        SaveCreditCard = true,
                        SelectedCreditCardPaymentType = form.CreditCardPaymentTypeSelectedItem?.Identifier,
                    } : null,
                    processingType == PaymentProcessingTypes.Bank ? new PaymentRequestBankAccount
                    {
                        AccountHoldersName = form.BankCustomerName,
                        RoutingNumber = form.BankRoutingNumber,
                        BankAccountNumber = form.BankAccountNumber,
                        ConfirmBankAccountNumber = form.ConfirmBankAccountNumber,
                        AccountType = form.BankAccountPaymentTypeSelectedItem?.Identifier,
                        SelectedBankAccountPaymentType = form.BankAccountPaymentTypeSelectedItem?.Identifier,
                        Nickname = form.Nickname,
                        SaveBankAccount = true,
                    } : null)
                {
                    // The zip code sits on the request itself, outside either payment object, so
                    // it goes with both card and bank requests.
                    SelectedProcessingType = processingType,
                    Zip = form.BillingAddressZipCode,
                };

                var response = await _resourceApi.AddWalletItem(request);
                if (response.Status != WalletItemResponseStatus.Success)
                {
                    // A refusal becomes an exception so the catch below shows the server's
                    // message, empty when none came, and the WalletChanged message and callback
                    // are skipped.
                    throw new Exception(response.ErrorMessage ?? "");
                }

                // Sent with this view model as sender, so subscribers must listen for this type
                // under the WalletChanged name.
                MessagingCenter.Send(this, "WalletChanged");

                if (_onSubmitButtonTap != null)
                {
                    // The callback runs only after the change is announced; an exception it throws
                    // is shown through the same catch.
                    await _onSubmitButtonTap(this);
                }
            }
            catch (Exception ex) { await DisplayAlert(ex); }
            finally { IsBusy = false; }
        }
    }
}
