/*
 * Loads and shows the payment history of one transaction each time its page appears. OnAppearing
 * sets IsBusy and calls RefreshPage, which asks the API for the details of the first transaction
 * description's ledger entry. A failed status is thrown so the catch in OnAppearing shows it as an
 * alert. On success, PaymentDetailItemsSource is replaced with item view models, newest first.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using ELLEDEX.Shared.DataModel.Enumerations;
using ELLEDEX.Shared.DataModel.Enumerations.Payment;
using Mobile.Models.Billing;
using Mobile.Services;
using Mobile.ViewModels.Base;
using Mobile.ViewModels.Items;
using Xamarin.Forms;

namespace Mobile.ViewModels
{
    public class TransactionPaymentDetailsPageViewModel : ViewModelBase
    {
        private TransactionInfo _transactionInfo;
        private ResourceAPI _resourceApi;

        public ObservableCollection<TransactionPaymentDetailItemViewModel> PaymentDetailItemsSource { get => Get<ObservableCollection<TransactionPaymentDetailItemViewModel>>(); set => Set(value); }

        public TransactionPaymentDetailsPageViewModel(TransactionInfo item)
        {
            _resourceApi = new ResourceAPI(GlobalSettings.Instance.UserToken);

            _transactionInfo = item;
        }

        /// <summary>
        /// This is async void because it handles the appearing event. The finally clears IsBusy
        /// whether the load succeeds or throws.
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

        private async Task RefreshPage()
        {
            // Only the first description's LedgerEntryId is queried. An empty description list
            // makes FirstOrDefault return null, and the exception that follows ends up in the
            // alert.
            var paymentDetails = await _resourceApi.GetPaymentDetails(_transactionInfo.TransactionDescriptions.FirstOrDefault().LedgerEntryId);

            // Any status other than Success becomes an exception that carries the server's
            // ErrorMessage.
            if (paymentDetails.Status != PaymentDetailsResponseStatus.Success)
            {
                throw new Exception(paymentDetails.ErrorMessage);
            }

            // Sorting descending by ChangeDateTime puts the latest status change at the top of the
            // list.
            PaymentDetailItemsSource = new ObservableCollection<TransactionPaymentDetailItemViewModel>(paymentDetails.PaymentDetailItems.Select(x => new TransactionPaymentDetailItemViewModel
            {
                Status = x.Status,
                ChangeDateTime = x.ChangeDateTime,
                PaymentInfo = x.PaymentInfo
            }).OrderByDescending(x => x.ChangeDateTime).ToList());
        }
    }
}
