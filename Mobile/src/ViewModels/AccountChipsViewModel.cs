/*
 * Loads the user's distinct account numbers as selectable options and, once accounts and bill
 * alert types are both chosen, opens the alert recipients page carrying the current selection. The
 * constructor creates the resource API client, and InitializeAsync uses it to fetch properties and
 * fill AvailableAccountNumbers. The Selected collections, CurrentSettings, SelectedAlert,
 * AlertToEditId and OnSubmitTapped are public settable state that the navigate command reads when
 * it runs and packs into one AlertNavigationProperties object.
 */
using Mobile.Models;
using Mobile.Models.Alerts;
using Mobile.Models.Notification;
using Mobile.Services;
using Mobile.ViewModels.Base;
using Mobile.Views.Alerts;
using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.Enumerations;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace Mobile.ViewModels
{
    /// <seealso cref="Mobile.ViewModels.Base.ViewModelBase" />
    public class AccountChipsViewModel : ViewModelBase
    {
        #region Resources

        /// <summary>
        /// The resource API field
        /// </summary>
        public readonly ResourceAPI _resourceApi;


        #endregion

        /// <summary>
        /// Each read of this property builds a new Command instance.
        /// </summary>
        public ICommand NavigateToAlertRecipients => new Command(async () => await NavigateToAlertRecipientsAsync());

        public ObservableCollection<CommunicationSetting> CurrentSettings { get; set; }

        public ObservableCollection<AccountSelectOption> SelectedAccountSelectOptions { get; set; }

        public ObservableCollection<BillTypeAlertOption> SelectedBillTypeAlertOptions { get; set; }

        public CommunicationSetting SelectedAlert { get; set; }

        /// <summary>
        /// This class never invokes the callback; it is forwarded unchanged to the recipients page.
        /// </summary>
        public Func<AlertRecipientsViewModel, Task> OnSubmitTapped { get; set; }

        /// <summary>
        /// Nullable; copied as-is into the navigation properties.
        /// </summary>
        public int? AlertToEditId { get; set; }

        private async Task NavigateToAlertRecipientsAsync()
        {
            // Both selections must be non-null and hold at least one item; for example, two
            // accounts with zero bill types chosen takes the else branch and shows the prompt
            // instead of navigating.
            if (SelectedAccountSelectOptions != null && SelectedAccountSelectOptions.Count > 0 && SelectedBillTypeAlertOptions != null && SelectedBillTypeAlertOptions.Count > 0)
            {
                await WrapAsync(async () =>
                {
                    // NotificationType is always set to new-bill notifications, whatever
                    // SelectedAlert holds.
                    var properties = new AlertNavigationProperties
                    {
                        AccountSelectOptions = SelectedAccountSelectOptions,
                        BillAlertTypeOptions = SelectedBillTypeAlertOptions,
                        CurrentSettings = CurrentSettings,
                        SelectedAlert = SelectedAlert,
                        AlertToEditId = AlertToEditId,
                        OnSubmitTapped = OnSubmitTapped,
                        NotificationType = NotificationType.NewBillNotification
                    };

                    await Navigation.PushAsync(new AlertRecipientsPage(properties));
                });
            }
            else
            {
                // The prompt has an empty title and only an OK button.
                await DisplayAlert("", Resource.Mobile_AccountChipsViewModel_PleaseSelectBillOption, Resource.Global_Button_Ok);
            }
        }

        /// <summary>
        /// The list of all available alert types.
        /// </summary>
        private ObservableCollection<CommunicationSetting> _availableAlertTypes = new ObservableCollection<CommunicationSetting>();

        /// <summary>
        /// List of all available bill types .
        /// </summary>
        private ObservableCollection<BillTypeAlertOption> _availableBillAlertTypes = new ObservableCollection<BillTypeAlertOption>();

        /// <summary>
        /// The account type options
        /// </summary>
        private ObservableCollection<AccountSelectOption> _accountNumberOptions = new ObservableCollection<AccountSelectOption>();

        /// <summary>
        /// Constructor for account chips view model.
        /// </summary>
        public AccountChipsViewModel()
        {
            // The client is built with the user token that global settings hold when this view
            // model is constructed.
            _resourceApi = new ResourceAPI(GlobalSettings.Instance.UserToken);
        }

        public ObservableCollection<CommunicationSetting> AvailableAlertTypes
        {
            get => _availableAlertTypes;
            // Replacing the collection raises a change notification so bindings pick up the new
            // instance; items added to the existing collection notify through ObservableCollection
            // itself.
            set
            {
                _availableAlertTypes = value;
                OnPropertyChanged(nameof(AvailableAlertTypes));
            }
        }

        public ObservableCollection<BillTypeAlertOption> AvailableBillAlertTypes
        {
            get => _availableBillAlertTypes;
            set
            {
                _availableBillAlertTypes = value;
                OnPropertyChanged(nameof(AvailableBillAlertTypes));
            }
        }

        public ObservableCollection<AccountSelectOption> AvailableAccountNumbers
        {
            get => _accountNumberOptions;
            set
            {
                _accountNumberOptions = value;
                OnPropertyChanged(nameof(AvailableAccountNumbers));
            }
        }

        public override async Task InitializeAsync(object navigationData)
        {
            var getProperties = await _resourceApi.GetProperties();
            // Several properties can share one account number, and Distinct keeps a single entry
            // for each; for example, properties with numbers A, A and B yield two options.
            var availableAccountNumbers = getProperties.Select(x => x.AccountNumber).Distinct().ToList();

            var accountNumbersWithDescriptions = new List<AccountSelectOption>();

            foreach (string accountNumber in availableAccountNumbers)
            {

                // Only AccountNumber is set on each option.
                var itemToAdd = new AccountSelectOption();

                itemToAdd.AccountNumber = accountNumber;

                accountNumbersWithDescriptions.Add(itemToAdd);
            }

            // Assigning one new collection raises a single property change notification rather
            // than one per added item.
            AvailableAccountNumbers = new ObservableCollection<AccountSelectOption>(accountNumbersWithDescriptions);
        }
    }
}
