/*
 * Runs the linked accounts screen. The constructor reads the utility's registration settings into
 * the form's show flags. The first appearance loads the links, and pull-to-refresh loads them
 * again. Adding validates the form, posts a request and shows the list the server returns.
 * Removing asks for confirmation, posts the customer's ConsumerId and shows the returned list.
 * Every server reply passes through ShowLinks, which rebuilds LinkedAccountsItemsSource. The add
 * step's duplicate check reads that same collection.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.Enumerations.Account;
using Mobile.Models.Account;
using Mobile.Services;
using Mobile.ViewModels.Base;
using Mobile.ViewModels.Items;
using Xamarin.Forms;

namespace Mobile.ViewModels
{
    /// <summary>
    /// Backs the linked accounts screen: the form that links another account (by registration
    /// code, name on the bill and account number, as the utility's registration settings show them)
    /// and the linked customers with their account numbers, each removed by a tap.
    /// </summary>
    public class LinkAccountsPageViewModel : ViewModelBase
    {
        /// <summary>
        /// Built once with the token current at construction. Every load, add and remove goes
        /// through this instance.
        /// </summary>
        private readonly ResourceAPI _resourceApi;

        /// <summary>
        /// Set on the first OnAppearing, so returning to the page does not reload the list. Only
        /// the refresh command reloads it after that.
        /// </summary>
        private bool _alreadyRun;

        #region Refreshing

        public bool RefreshViewIsEnabled
        {
            get => Get(true);
            set => Set(value);
        }

        /// <summary>
        /// The refresh command sets this back to false in its finally block. This stops the spinner
        /// whether the reload worked or threw.
        /// </summary>
        public bool RefreshViewIsRefreshing
        {
            get => Get(false);
            set => Set(value);
        }

        /// <summary>
        /// A new Command on each read. It does not use WrapAsync, so it handles its own errors and
        /// the spinner.
        /// </summary>
        public ICommand RefreshViewCommand => new Command(async () => await RefreshViewCommandAsync());

        #endregion

        #region Form

        public string UtilityAccountNameDisplay
        {
            get => Get<string>();
            set => Set(value);
        }

        /// <summary>
        /// Set once in the constructor. It also decides whether the add step requires a code and
        /// whether the code is sent.
        /// </summary>
        public bool ShowRegistrationCode
        {
            get => Get(false);
            set => Set(value);
        }

        public string RegistrationCodeLabelText
        {
            get => Get<string>();
            set => Set(value);
        }

        public string RegistrationCodePlaceholderText
        {
            get => Get<string>();
            set => Set(value);
        }

        /// <summary>
        /// Trimmed when sent. Cleared after a successful add.
        /// </summary>
        public string RegistrationCodeText
        {
            get => Get<string>();
            set => Set(value);
        }

        /// <summary>
        /// Shows the field when ShowNameOnAccount is set. An empty name is refused only when
        /// RequireNameOnAccount is also true.
        /// </summary>
        public bool ShowNameFromBill
        {
            get => Get(false);
            set => Set(value);
        }

        public string NameFromBill
        {
            get => Get<string>();
            set => Set(value);
        }

        /// <summary>
        /// No member of this class assigns it, so the account number check always runs with the
        /// value Get is given.
        /// </summary>
        public bool ShowAccountNumber
        {
            get => Get(true);
            set => Set(value);
        }

        /// <summary>
        /// Trimmed before the empty check, the duplicate check and the request.
        /// </summary>
        public string AccountNumber
        {
            get => Get<string>();
            set => Set(value);
        }

        public ICommand AddAccountLinkCommand => new Command(async () => await AddAccountLinkAsync());

        #endregion

        #region Linked accounts

        /// <summary>
        /// Set by ShowLinks to true when the rebuilt list is empty.
        /// </summary>
        public bool NoResultsDisplayIsVisible
        {
            get => Get(false);
            set => Set(value);
        }

        public ObservableCollection<LinkedAccountItemViewModel> LinkedAccountsItemsSource
        {
            get => Get<ObservableCollection<LinkedAccountItemViewModel>>();
            set => Set(value);
        }

        #endregion

        /// <summary>
        /// The settings are read here only once. With no utility settings, the ?? false fallbacks
        /// hide the registration code and name fields.
        /// </summary>
        public LinkAccountsPageViewModel()
        {
            _resourceApi = new ResourceAPI(GlobalSettings.Instance.UserToken);

            var registrationSettings = GlobalSettings.Instance.UtilitySettings?.RegistrationSettings;
            UtilityAccountNameDisplay = GlobalSettings.Instance.Utility?.Name;
            ShowRegistrationCode = registrationSettings?.RegistrationCodeEnabled ?? false;
            RegistrationCodeLabelText = registrationSettings?.RegistrationCodeLabel;
            RegistrationCodePlaceholderText = registrationSettings?.RegistrationCodePlaceholder;
            ShowNameFromBill = registrationSettings?.ShowNameOnAccount ?? false;
        }

        /// <summary>
        /// The handler is async void. The flag is set before the await, so a second appearance
        /// while the first load is still running does not start another.
        /// </summary>
        protected override async void OnAppearing(object sender, EventArgs e)
        {
            if (_alreadyRun)
                return;
            _alreadyRun = true;
            await WrapAsync(async () => ShowLinks(await _resourceApi.GetAccountLinks()));
        }

        /// <summary>
        /// If the call throws, ShowLinks is not reached and the list keeps its earlier contents.
        /// </summary>
        private async Task RefreshViewCommandAsync()
        {
            try
            {
                ShowLinks(await _resourceApi.GetAccountLinks());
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
        /// Each field the form shows must be filled (the name only where the utility requires it),
        /// and an account already in the list is not sent again.
        /// </summary>
        private async Task AddAccountLinkAsync()
        {
            await WrapAsync(async () =>
            {
                // Read on each tap, unlike the show flags, which were fixed at construction.
                var requireNameOnAccount = GlobalSettings.Instance.UtilitySettings?.RegistrationSettings?.RequireNameOnAccount ?? false;
                // A field never typed in is null and stays null, and a blank one becomes "".
                // IsNullOrEmpty below catches both.
                var accountNumber = AccountNumber?.Trim();

                // The checks run in order: code, name, number, duplicate. The first one that fails
                // shows its alert and returns before any request is sent.
                if (ShowRegistrationCode && string.IsNullOrWhiteSpace(RegistrationCodeText))
                {
                    await DisplayAlert("", Resource.Mobile_LinkAccountsPageViewModel_YouMustEnterRegistrationCode, Resource.Global_Button_OK_Uppercase);
                    return;
                }
                if (ShowNameFromBill && requireNameOnAccount && string.IsNullOrWhiteSpace(NameFromBill))
                {
                    await DisplayAlert("", Resource.Mobile_LinkAccountsPageViewModel_YouMustEnterNameFromBill, Resource.Global_Button_OK_Uppercase);
                    return;
                }
                if (ShowAccountNumber && string.IsNullOrEmpty(accountNumber))
                {
                    await DisplayAlert("", Resource.Mobile_LinkAccountsPageViewModel_YouMustEnterAnAccountNumber, Resource.Global_Button_OK_Uppercase);
                    return;
                }
                // Compares the trimmed input with each listed number exactly. For example, "123 "
                // becomes "123" and matches a row showing "123". Before any list has loaded the
                // collection is null, ?.Any gives null, and == true is false, so the request goes
                // ahead.
                if (LinkedAccountsItemsSource?.Any(x => x.AccountNumbers.Any(a => a.AccountNumberDisplay == accountNumber)) == true)
                {
                    await DisplayAlert("", Resource.Mobile_LinkAccountsPageViewModel_AccountNumberIsAlreadyLinked, Resource.Global_Button_OK_Uppercase);
                    return;
                }

                // The name and code are sent only when their fields are shown. Otherwise they are
                // null, so text left in a hidden field is not sent.
                var response = await _resourceApi.AddAccountLink(new AccountLinkRequest
                {
                    AccountNumber = accountNumber,
                    Name = ShowNameFromBill ? NameFromBill?.Trim() : null,
                    RegistrationCode = ShowRegistrationCode ? RegistrationCodeText?.Trim() : null
                });

                // On failure the fields keep what was typed, so the user can correct them and
                // retry.
                if (response.Status != AccountLinkResponseStatus.Success)
                {
                    await DisplayAlert(Resource.Mobile_LinkAccountsPageViewModel_ErrorModalHeader, response.ErrorMessage, Resource.Global_Button_OK_Uppercase);
                    return;
                }

                // The fields are cleared only after success, then the list the server returned
                // replaces the current one.
                RegistrationCodeText = null;
                NameFromBill = null;
                AccountNumber = null;
                ShowLinks(response);
            });
        }

        private async Task RemoveAccountLinkAsync(LinkedAccountItemViewModel item)
        {
            await WrapAsync(async () =>
            {
                // Answering No leaves the list unchanged and sends nothing.
                if (!await DisplayAlert(Resource.Mobile_LinkAccountsPageViewModel_RemoveAccountLink, Resource.Mobile_LinkAccountsPageViewModel_RemoveAccountLinkAreYouSure, Resource.Global_Text_Yes, Resource.Global_Text_No))
                    return;

                // The request names the customer by ConsumerId only, not any one of its account
                // numbers.
                var response = await _resourceApi.RemoveAccountLink(new AccountLinkRequest { ConsumerId = item.ConsumerId });

                if (response.Status != AccountLinkResponseStatus.Success)
                {
                    await DisplayAlert(Resource.Mobile_LinkAccountsPageViewModel_ErrorModalHeader, response.ErrorMessage, Resource.Global_Button_OK_Uppercase);
                    return;
                }

                ShowLinks(response);
            });
        }

        /// <summary>
        /// The links are listed per customer, in the order the server gives them.
        /// </summary>
        private void ShowLinks(AccountLinkResponse response)
        {
            // A null item list counts as empty. GroupBy keeps the order in which each ConsumerId
            // first appears. For example, items (C1,A), (C2,B), (C1,C) give two rows: C1 with A
            // and C, then C2 with B. The row's name is taken from the group's first item.
            var items = (response.AccountLinkItems ?? Enumerable.Empty<ELLEDEX.Shared.DataModel.Contracts.Account.IAccountLinkItem>())
                .GroupBy(x => x.ConsumerId)
                .Select(g => new LinkedAccountItemViewModel(RemoveAccountLinkAsync)
                {
                    ConsumerId = g.Key,
                    NameFromBillDisplay = g.First().ConsumerFullName,
                    AccountNumbers = g.Select(x => new LinkedAccountAccountItemViewModel { AccountNumberDisplay = x.AccountNumber }).ToList()
                });

            // A new collection replaces the old one, so the next duplicate check sees exactly the
            // server's latest list.
            LinkedAccountsItemsSource = new ObservableCollection<LinkedAccountItemViewModel>(items);
            NoResultsDisplayIsVisible = !LinkedAccountsItemsSource.Any();
        }
    }
}
