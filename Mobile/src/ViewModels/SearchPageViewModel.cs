/*
 * Backs a user-search page whose title bar reflects whether the signed-in user is a CSR and
 * whether they are impersonating someone. On appearing, RefreshPage loads the current user to set
 * the status button and to decide whether to show a no-privilege message in place of results. A
 * search sends the entry text to the account/service-location search API and maps each result to
 * an item view model that calls back into ImpersonateTappedAsync. Impersonating stores keys
 * through ImpersonationHelper and pushes a new title page. An "ImpersonationFlowStopRequested"
 * message from any MasterPageDetailViewModel clears those keys and the selected property, then
 * pops back. Title bar sign-out and user-button taps come in as callbacks passed to
 * NavigationTitleBarViewModel, and every handler turns exceptions into alerts.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Collections.ObjectModel;
using System.Windows.Input;
using Mobile.Helpers;
using Mobile.Models;
using Xamarin.Forms;
using Mobile.Models.Account;
using ELLEDEX.Shared.DataModel.Enumerations.Account;
using ELLEDEX.Shared.DataModel.Enumerations;
using ELLEDEX.Globalization.Resources;
using System.Net.Mail;
using P42.Utils;
using Mobile.ViewModels.Controls;
using Application = Xamarin.Forms.Application;

namespace Mobile.ViewModels
{
    public class SearchPageViewModel : Base.ViewModelBase
    {
        #region Constants and Read-Only / Static Values
        /// <summary>
        /// Created once with the user token current at construction and reused for the user lookup
        /// and the search calls.
        /// </summary>
        private readonly Services.ResourceAPI _resourceApi;

        #endregion

        #region Properties
        #region Bound Properties

        /// <summary>
        /// Defaults to true, and RefreshPage copies it into ExtraFooterPaddingIsVisible.
        /// </summary>
        public bool HasNavigationBar { get => Get(true); set => Set(value); }

        /// <summary>
        /// A plain auto-property that raises no change notification; it is assigned once in the
        /// constructor.
        /// </summary>
        public NavigationTitleBarViewModel NavigationTitleBarVm { get; set; }
        public bool ExtraFooterPaddingIsVisible { get => Get(false); set => Set(value); }

        public string Title { get => Get<string>(); set => Set(value); }

        /// <summary>
        /// Only raised during OnAppearing and cleared in its finally block.
        /// </summary>
        public bool OverlayIsVisible { get => Get(false); set => Set(value); }

        public Controls.PropertyViewModel SelectedPropertyViewModel { get => Get<Controls.PropertyViewModel>(); set => Set(value); }


        /// <summary>
        /// In this class it is only ever set to false, in RefreshViewCommandAsync's finally block,
        /// which ends the pull-to-refresh spinner whether or not the refresh failed.
        /// </summary>
        public bool RefreshViewIsRefreshing { get => Get(false); set => Set(value); }

        /// <summary>
        /// The command parameter is ignored, and a new Command is built on every read.
        /// </summary>
        public ICommand RefreshViewCommand { get => new Command(async (item) => await RefreshViewCommandAsync()); }

        public string SearchEntryText { get => Get<string>(); set => Set(value); }
        public ICommand SearchButtonCommand { get => new Command(async (item) => await SearchButtonCommandAsync()); }
        public string SearchResultDisplay { get => Get<string>(); set => Set(value); }

        public Items.SearchItemViewModel SearchItemSelected { get => Get<Items.SearchItemViewModel>(); set => Set(value); }
        /// <summary>
        /// Starts as an empty collection; RunSearch replaces the whole instance instead of changing
        /// its contents.
        /// </summary>
        public ObservableCollection<Items.SearchItemViewModel> SearchItemsSource { get => Get(new ObservableCollection<Items.SearchItemViewModel>()); set => Set(value); }
        /// <summary>
        /// The tapped item is passed in, but the handler only clears the selection.
        /// </summary>
        public ICommand SearchItemTappedCommand { get => new Command<Items.SearchItemViewModel>(async (Items.SearchItemViewModel item) => await SearchItemTappedCommandAsync(item)); }


        public bool SearchStatusIsVisible { get => Get(false); set => Set(value); }
        public string SearchStatusText { get => Get<string>(); set => Set(value); }
        #endregion
        #endregion

        #region Fields

        bool _alreadyRun = false;
        private bool _enableLogoRecenteringLogic = false;
        private bool _enableSignOutButton = false;
        private bool _enableUserStatusButton = false;
        #endregion
        #region Constructors

        /// <summary>
        /// With the defaults, logo recentering is off and the sign-out and user-status buttons are
        /// enabled; the status button still shows only for CSR users, as set in RefreshPage.
        /// </summary>
        public SearchPageViewModel(bool enableLogoRecenteringLogic = false, bool enableSignOutButton = true, bool enableUserStatusButton = true)
        {
            // API
            _resourceApi = new Services.ResourceAPI(GlobalSettings.Instance.UserToken);

            _enableLogoRecenteringLogic = enableLogoRecenteringLogic;
            _enableSignOutButton = enableSignOutButton;
            _enableUserStatusButton = enableUserStatusButton;

            // Hands two private handlers to the title bar as callbacks, so its sign-out and user
            // buttons run this view model's logic.
            NavigationTitleBarVm = new NavigationTitleBarViewModel(_enableLogoRecenteringLogic, NavigationTitleBarVm_SignOutButtonTappedAsync, NavigationTitleBarVm_UserButtonTappedAsync);
            NavigationTitleBarVm.SignOutButtonIsVisible = _enableSignOutButton;

            // No sender filter is given, so a stop request from any MasterPageDetailViewModel
            // clears impersonation here and pops the navigation stack.
            MessagingCenter.Subscribe<MasterPageDetailViewModel>(this, "ImpersonationFlowStopRequested", async (rp) => await ImpersonationFlowStopRequestedAsync());
        }

        #endregion


        #region Page Event Handling

        /// <summary>
        /// Both the overlay and the busy flag are cleared in finally, so a failed refresh still
        /// unblocks the page.
        /// </summary>
        protected override async void OnAppearing(object sender, EventArgs e)
        {
            try
            {
                OverlayIsVisible = true;

                IsBusy = true;

                await RefreshPage(true);
            }
            catch (Exception ex)
            {
                await DisplayAlert(ex);
            }
            finally
            {
                IsBusy = false;
                OverlayIsVisible = false;
            }
        }

        #endregion

        #region Command Handlers

        private async Task SearchButtonCommandAsync()
        {
            try
            {
                IsBusy = true;

                await RunSearch();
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

        private async Task NavigationTitleBarVm_SignOutButtonTappedAsync()
        {
            try
            {
                IsBusy = true;
                // Replacing MainPage with a logging-out LoginPage drops this page's navigation
                // hierarchy.
                Application.Current.MainPage = new Views.CustomNavigationPage(new Views.LoginPage(new LoginViewModel(doLogout: true)));
                await RemoveBackStackAsync();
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
        private async Task NavigationTitleBarVm_UserButtonTappedAsync()
        {
            try
            {
                IsBusy = true;

                var userInfo = await _resourceApi.GetUserAsync();

                // Non-CSR users get no dialog at all.
                if (userInfo.IsCsr() == true)
                {
                    if (ImpersonationHelper.IsImpersonatingUser() == true || ImpersonationHelper.IsImpersonatingConsumerWithoutUser() == true)
                    {
                        var promptTitle = Resource.Mobile_NavigationTitleBarVm_UserButtonTapped_Impersonation_PromptTitle;

                        // Impersonating a consumer without a user takes precedence and shows that
                        // consumer's full name; otherwise the impersonated user's email is shown.
                        // Both formats get a blank line (two newlines) as the second argument, and
                        // a null name or email becomes empty text.
                        var promptMessage = ImpersonationHelper.IsImpersonatingConsumerWithoutUser() == true
                            ? String.Format(Resource.Mobile_NavigationTitleBarVm_UserButtonTapped_ImpersonatedConsumerWithoutUser_PromptMessage
                                , userInfo.ImpersonatedConsumerWithoutUser.FullName ?? ""
                                , Environment.NewLine + Environment.NewLine)
                            : String.Format(Resource.Mobile_NavigationTitleBarVm_UserButtonTapped_ImpersonatedUser_PromptMessage
                                , userInfo.ImpersonatedUser.EmailAddress ?? ""
                                , Environment.NewLine + Environment.NewLine);

                        var confirmStopImpersonating = await DisplayAlert(promptTitle, promptMessage, Resource.Global_Button_OK_Uppercase, Resource.Global_Button_Cancel);

                        // Confirming clears the keys and the selected property, then refreshes, so
                        // the status button text changes from the impersonating label back to the
                        // CSR label.
                        if (confirmStopImpersonating == true)
                        {
                            ImpersonationHelper.ClearImpersonationKeys();
                            GlobalSettings.Instance.ClearSelectedProperty();

                            await RefreshPage(true);
                        }
                        else
                        {
                            // Canceled Operation
                        }
                    }
                    else
                    {
                        await DisplayAlert(Resource.Mobile_NavigationTitleBarVm_UserButtonTapped_Csr_PromptTitle, String.Format(Resource.Mobile_NavigationTitleBarVm_UserButtonTapped_Csr_PromptMessage, userInfo.EmailAddress ?? ""), Resource.Global_Button_OK_Uppercase);
                    }
                }
                else
                {
                    // Do not show any user details if not a csr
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

        private async Task ImpersonateTappedAsync(Items.SearchItemViewModel itemVm)
        {
            try
            {
                IsBusy = true;

                // Both ids come from the search result, and either may identify the impersonation
                // target.
                ImpersonationHelper.SetImpersonationKeys(itemVm.UserId, itemVm.ConsumerId);

                // Pushes onto this page's navigation, so popping later (as in
                // ImpersonationFlowStopRequestedAsync) returns to the search results.
                await Navigation.PushAsync(new Views.CustomNavigationPage(new Views.MasterTitlePage()));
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

        private async Task ImpersonationFlowStopRequestedAsync()
        {
            try
            {
                IsBusy = true;

                ImpersonationHelper.ClearImpersonationKeys();
                GlobalSettings.Instance.ClearSelectedProperty();

                // Pops the page pushed by ImpersonateTappedAsync after the impersonation state is
                // cleared.
                await Navigation.PopAsync();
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

        private async Task RefreshViewCommandAsync()
        {
            try
            {
                // Runs in order: if RefreshPage throws, the search is skipped and the error is
                // shown.
                await RefreshPage(true);
                await RunSearch();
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

        private async Task SearchItemTappedCommandAsync(Items.SearchItemViewModel vmItem)
        {
            try
            {
                IsBusy = true;

                // Clearing the bound selection leaves no item highlighted after a tap.
                SearchItemSelected = null;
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

        #region Logic Methods

        public async Task RefreshPage(bool forceRebuildItems = false)
        {
            if (_alreadyRun == false || forceRebuildItems == true)
            {
                _alreadyRun = true;
            }

            var user = await _resourceApi.GetUserAsync();

            // A null user or a non-CSR user hides the status button.
            if (user?.IsCsr() ?? false)
            {
                NavigationTitleBarVm.UserStatusButtonIsVisible = _enableUserStatusButton;
                // The background color comes from the app resource "UtilityPrimaryColor", read as
                // a hex string.
                NavigationTitleBarVm.UserStatusButtonBackgroundColor = Color.FromHex(ResourceHelper.GetResource<string>("UtilityPrimaryColor"));
                NavigationTitleBarVm.UserStatusButtonTextColor = Color.White;

                if (ImpersonationHelper.IsImpersonatingUser() || ImpersonationHelper.IsImpersonatingConsumerWithoutUser())
                {
                    NavigationTitleBarVm.UserStatusButtonText = Resource.Mobile_NavigationTitleBarVm_UserStatusButtonText_Impersonating;
                }
                else
                {
                    NavigationTitleBarVm.UserStatusButtonText = Resource.Mobile_NavigationTitleBarVm_UserStatusButtonText_CSR;
                }
            }
            else
            {
                NavigationTitleBarVm.UserStatusButtonIsVisible = false;
            }

            // Without SearchViewUsers, a status message takes the place of results. RunSearch
            // enforces the same privilege by throwing.
            if (user.HasPrivilege(Privilege.SearchViewUsers))
            {
                SearchStatusIsVisible = false;
                SearchStatusText = null;
            }
            else
            {
                SearchStatusIsVisible = true;
                SearchStatusText = Resource.Mobile_SearchPageViewModel_NoSearchPrivilege;
            }

            // Footer padding follows HasNavigationBar, which this class never changes from true.
            ExtraFooterPaddingIsVisible = HasNavigationBar;
        }

        /// <summary>
        /// Reloads the user on every search, so privilege changes apply without reopening the page.
        /// Failures are thrown as exceptions carrying display text, and the calling command shows
        /// them as an alert.
        /// </summary>
        private async Task RunSearch()
        {
            // Get user info
            var user = await _resourceApi.GetUserAsync();

            // Check for privileges
            if (!(user.HasPrivilege(Privilege.SearchViewUsers)))
                throw new Exception(Resource.Mobile_SearchPageViewModel_NoSearchPrivilege);

            // Holding either impersonation privilege, full or read-only, makes the impersonate
            // button visible on every result.
            bool hasImpersonateUsersPrivilege = user.HasPrivilege(Privilege.ImpersonateUsers);
            bool hasImpersonateUsersReadOnlyPrivilege = user.HasPrivilege(Privilege.ImpersonateUsersReadOnly);

            // Make a request for search items
            var searchRequest = new AccountServiceLocationSearchRequest
            {
                Query = SearchEntryText,
                MaxResults = short.MaxValue // Want to commonstate that we want all results
            };
            // MaxResults is set to short.MaxValue (32767), so in practice the search is not
            // capped.
            var resp = await _resourceApi.GetAccountServiceLocationSearch(searchRequest);

            // Handle response
            if (resp.Status == AccountServiceLocationSearchResponseStatus.Success)
            {
                // Create the view models
                var searchItemVms = resp.AccountServiceLocationSearchItems
                    .Select(x =>
                    {
                        var vm = new Items.SearchItemViewModel(ImpersonateTappedAsync);
                        vm.UserId = x.UserId;
                        vm.ConsumerId = x.ConsumerId;
                        vm.ImpersonateButtonIsVisible = (hasImpersonateUsersPrivilege || hasImpersonateUsersReadOnlyPrivilege);
                        vm.AccountNumberDisplay = x.AccountNumberDisplay;
                        vm.NameDisplay = x.Name;
                        // String concatenation turns null parts into empty text but keeps the
                        // separators, so a missing city gives "Street, , State Zip".
                        vm.AddressDisplay = x.Street + ", " + x.City + ", " + x.State + " " + x.Zip;
                        vm.UsernameDisplay = x.Username;
                        // The "/" in the custom format is replaced by the current culture's date
                        // separator, and month and day have no leading zeros.
                        vm.RegistrationDateDisplay = String.Format("{0:M/d/yyyy}", x.RegistrationDate);
                        return vm;
                    }
                    ).ToList();

                // Update display
                SearchResultDisplay = String.Format(Resource.Mobile_SearchPageViewModel_SearchResultDisplayFormat, searchItemVms.Count);
                // A new collection instance makes the bound list rebind in one step instead of
                // raising one change per item.
                SearchItemsSource = new ObservableCollection<Items.SearchItemViewModel>(searchItemVms);
            }
            else if (resp.Status == AccountServiceLocationSearchResponseStatus.InsufficientPrivileges)
            {
                // Update Display
                SearchResultDisplay = Resource.Mobile_InsufficientPrivileges_YouDoNotHaveAccessToThisInformation;
                // Empties the results and then throws, so the label keeps the message while the
                // alert repeats it with the status appended.
                SearchItemsSource = new ObservableCollection<Items.SearchItemViewModel>();

                throw new Exception(Resource.Mobile_InsufficientPrivileges_YouDoNotHaveAccessToThisInformation + $" ({resp.Status})");
            }
            else
            {
                // Update Display
                SearchResultDisplay = resp.ErrorMessage + $" ({resp.Status})";
                // For any other status, the server's error message plus the status name is shown
                // both in the result label and, through the thrown exception, in the alert.
                SearchItemsSource = new ObservableCollection<Items.SearchItemViewModel>();

                throw new Exception(resp.ErrorMessage + $" ({resp.Status})");
            }
        }
        #endregion
    }
}
