/*
 * Loads the user's payment information when the page appears, finds the card whose alias matches
 * the given identifier and hands it to the edit form. On submit it sends only the identifier and
 * the form's expiration to the server. The identifier plays two parts: it is compared as text with
 * alias external identifiers for display, and parsed as an integer for the request. Both async
 * paths set IsBusy, clear it in finally and show any exception, including a refused change,
 * through DisplayAlert.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.Enumerations.Payment;
using Mobile.Models.Payment;
using Mobile.Services;
using Mobile.ViewModels.Base;
using Mobile.ViewModels.Controls;
using Xamarin.Forms;

namespace Mobile.ViewModels
{
    /// <summary>
    /// Edits a saved card of the wallet: its new expiration month and year are sent for the card
    /// the identifier names. A saved change sends "WalletChanged"; the server's refusal shows as its
    /// message.
    /// </summary>
    public class WalletEditPageViewModel : ViewModelBase
    {
        private readonly ResourceAPI _resourceApi;
        private readonly string _paymentMethodIdentifier;
        private readonly Func<WalletEditPageViewModel, Task> _onSubmitButtonTap;
        private PaymentInfo _paymentInfo;

        public string Title { get => Get<string>(); set => Set(value); }
        public bool OverlayIsVisible { get => Get<bool>(); set => Set(value); }
        /// <summary>
        /// Created along with the view model; OnAppearing fills it.
        /// </summary>
        public EditPaymentMethodFormViewModel EditPaymentMethodFormVm { get; } = new EditPaymentMethodFormViewModel();
        public ICommand SubmitButtonCommand => new Command(async () => await SubmitButtonAsync());

        /// <summary>
        /// A null paymentInfo is fetched for the user's accounts when the page appears.
        /// </summary>
        public WalletEditPageViewModel(PaymentInfo paymentInfo, string paymentMethodIdentifier, Func<WalletEditPageViewModel, Task> onSubmitButtonTap = null)
        {
            _resourceApi = new ResourceAPI(GlobalSettings.Instance.UserToken);
            _paymentInfo = paymentInfo;
            _paymentMethodIdentifier = paymentMethodIdentifier;
            _onSubmitButtonTap = onSubmitButtonTap;
            Title = Resource.Mobile_WalletAddEditPageViewModel_EditPaymentMethod;
        }

        /// <summary>
        /// An async void handler: failures are caught and alerted, and finally hides the overlay
        /// and clears IsBusy on every path.
        /// </summary>
        protected override async void OnAppearing(object sender, EventArgs e)
        {
            try
            {
                IsBusy = true;
                OverlayIsVisible = true;
                if (_paymentInfo == null)
                    _paymentInfo = await _resourceApi.GetPayment(await _resourceApi.GetAccountNumbers());
                // A null masked number marks a form not yet filled, so once RefreshView has set
                // it, later appearances keep the user's edits.
                if (EditPaymentMethodFormVm.MaskedCardNumber == null)
                {
                    // The == true turns a null Aliases into false; with no card list or no match
                    // the card is null, and RefreshView receives that null together with the
                    // payment types.
                    var card = _paymentInfo.CreditCards?.FirstOrDefault(x => x.Aliases?.Any(a => a.ExternalIdentifier == _paymentMethodIdentifier) == true);
                    EditPaymentMethodFormVm.RefreshView(card, _paymentInfo.CreditCardPaymentTypes);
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

                // The TryParse result is not checked: an identifier that is not an integer, such
                // as "abc", leaves the id at 0 and the request is still sent.
                int.TryParse(_paymentMethodIdentifier, out var userPaymentInformationId);
                var response = await _resourceApi.EditWalletItem(new EditWalletItemRequest
                {
                    UserPaymentInformationId = userPaymentInformationId,
                    CardExpirationDate = EditPaymentMethodFormVm.GetCardExpiration(),
                });
                if (response.Status != WalletItemResponseStatus.Success)
                {
                    // A refusal throws so the catch shows the server's message, empty when none
                    // came, and the message and callback are skipped.
                    throw new Exception(response.ErrorMessage ?? "");
                }

                // The sender is this type, so subscribers listen for WalletEditPageViewModel under
                // the WalletChanged name.
                MessagingCenter.Send(this, "WalletChanged");

                if (_onSubmitButtonTap != null)
                {
                    await _onSubmitButtonTap(this);
                }
            }
            catch (Exception ex) { await DisplayAlert(ex); }
            finally { IsBusy = false; }
        }
    }
}
