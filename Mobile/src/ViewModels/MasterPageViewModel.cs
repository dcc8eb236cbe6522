/*
 * Builds and drives the side menu of a flyout page. When the flyout is shown, RefreshPage reads
 * the global utility settings, the user's secondary-user and impersonation state and biometric
 * support, decides which entries are visible, appends server-supplied navigation links and
 * publishes the list through MenuItemsSource. Each entry's Command calls an async void handler
 * that awaits one private navigation method. That method pushes a page, opens a modal property
 * picker, opens the system browser or signs out. These navigation methods set IsBusy, catch any
 * exception and show it as an alert, then clear IsBusy in finally; a lazily created ResourceAPI
 * and the fetched nav links are cached in fields for the view model's lifetime.
 */
using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.Enumerations;
using ELLEDEX.Shared.DataModel.Helpers;
using Mobile.Helpers;
using Mobile.Models.Utility;
using Mobile.Services;
using Mobile.ViewModels.Base;
using Mobile.ViewModels.Controls;
using Mobile.ViewModels.Items;
using Mobile.ViewModels.StartStopTransfer;
using Mobile.Views;
using Mobile.Views.StartStopTransfer;
using ELLEDEX.Shared.DataModel.Contracts.Navigation;
using ELLEDEX.Shared.DataModel.Models.Navigation;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using Application = Xamarin.Forms.Application;

namespace Mobile.ViewModels
{
    /// <summary>
    /// View model bound to the flyout's menu page; CurrentPage.Parent is expected to be the
    /// FlyoutPage whose presentation state triggers menu rebuilds.
    /// </summary>
    public class MasterPageViewModel : ViewModelBase

    {
        /// <summary>
        /// Created on first use by GetResourceApi and then reused, so it keeps the UserToken that
        /// was current at that first call.
        /// </summary>
        ResourceAPI _resourceApi = null;
        /// <summary>
        /// Nav links fetched once by RefreshPage; null means not fetched yet, and an empty array
        /// means fetched with no links, so an empty result is not requested again.
        /// </summary>
        INavLinkInfo[] _navLinkInfos = null;

        #region Public Properties

        /// <summary>
        /// Replaced with a new collection on every RefreshPage call rather than edited in place, so
        /// bindings see a whole new list each time the menu opens.
        /// </summary>
        public ObservableCollection<MenuItemViewModel> MenuItemsSource
        {
            get => Get<ObservableCollection<MenuItemViewModel>>();
            set => Set(value);
        }

        #endregion

        #region Overridden Methods

        /// <summary>
        /// Entry point for menu rebuilds. Because this is async void, any exception must be caught
        /// here, including one from RefreshPage, which has no handler of its own.
        /// </summary>
        protected override async void OnAppearing(object sender, EventArgs e)
        {
            try
            {
                IsBusy = true;

                var parent = CurrentPage.Parent;

                // Only acts when the menu page's parent is a FlyoutPage; under any other parent
                // nothing is refreshed or subscribed.
                if (parent is Page page && page is FlyoutPage flyout)
                {
                    // On iPad-style tablets the flyout can already be open when the page appears,
                    // so the menu is built at once, but only if IsPresented is true; no change
                    // handler is attached on this path.
                    if (Device.RuntimePlatform == Device.iOS && Device.Idiom == TargetIdiom.Tablet)
                    {
                        if (flyout.IsPresented)
                        {
                            await RefreshPage();
                        }
                    }
                    else
                    {
                        // Removing before adding keeps exactly one subscription even though
                        // OnAppearing runs on every appearance; removing a handler that is not
                        // attached does nothing, and without this step each appearance would add
                        // another RefreshPage per open.
                        flyout.IsPresentedChanged -= Flyout_IsPresentedChanged;
                        flyout.IsPresentedChanged += Flyout_IsPresentedChanged;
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

        /// <summary>
        /// Rebuilds the menu each time the flyout opens, so settings, permissions and biometric
        /// state changed elsewhere show up on the next open; closing the flyout (IsPresented false)
        /// does nothing.
        /// </summary>
        private async void Flyout_IsPresentedChanged(object sender, EventArgs e)
        {
            try
            {
                IsBusy = true;

                if (sender is FlyoutPage flyout)
                {
                    if (flyout.IsPresented)
                    {
                        await RefreshPage();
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

        #endregion

        #region Command Methods

        /// <summary>
        /// These wrappers exist because Command takes a plain Action; each one awaits a Task method
        /// that catches its own exceptions, so nothing escapes the async void body.
        /// </summary>
        private async void OnOutageMapSelected()

        {
            await NavigateToOutageMapAsync();
        }

        private async void OnReportOutageSelected()

        {
            await NavigateToReportOutagePageAsync();
        }

        private async void OnProgramsSelected()

        {
            await NavigateToProgramsPageAsync();
        }

        private async void OnActionsSelected()

        {
            await NavigateToSTGPageAsync();
        }

        private async void OnAccessLogSelected()

        {
            await NavigateToAccessLogPageAsync();
        }

        private async void OnLinkAccountsSelected()

        {
            await NavigateToLinkAccountsPageAsync();
        }

        private async void OnManageBioMetricsSelected()

        {
            await NavigateManageBioMetricsPage();
        }

        private async void OnStartStopTransferSelected()

        {
            await NavigateToStartStopTransferAsync();
        }

        private async void OnUserManagementSelected()

        {
            await NavigateToUserManagementPageAsync();
        }

        private async void OnUserProfileSelected()

        {
            await NavigateToUserProfilePageAsync();
        }

        private async void OnOpenBrowserSelected()

        {
            await LaunchMobileWebAsync();
        }

        private async void OnContactUsSelected()

        {
            await LaunchContactUsAsync();
        }

        private async void OnSignOutSelected()

        {
            await SignOut();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Asks for confirmation first; on Cancel nothing changes and the user stays signed in.
        /// </summary>
        private async Task SignOut()
        {
            try
            {
                IsBusy = true;

                var isConfirmed = await Application.Current.MainPage.DisplayAlert(
                    ELLEDEX.Globalization.Resources.Resource.Shared_Master_Warning, // title
                    ELLEDEX.Globalization.Resources.Resource.Mobile_MasterSideMenuPage_WarningOnSignOut, // message
                    ELLEDEX.Globalization.Resources.Resource.Global_Button_OK_Uppercase, // ok
                    ELLEDEX.Globalization.Resources.Resource.Global_Button_Cancel // cancel
                    );

                if (isConfirmed)
                {
                    // The stored credentials are kept here, but a service user's impersonation ends
                    // with the sign-out, as when it is stopped: keys and selected property go.
                    GlobalSettings.Instance.ClearImpersonationKeys();
                    // Clearing the impersonation keys and the selected property before the page
                    // swap means the login page starts without a previous property or
                    // impersonation.
                    GlobalSettings.Instance.ClearSelectedProperty();

                    // The root page is replaced with a new navigation stack holding only the login
                    // page; RemoveBackStackAsync is awaited afterwards, once the new MainPage is
                    // in place.
                    Application.Current.MainPage = new CustomNavigationPage(new LoginPage(new LoginViewModel()));
                    await RemoveBackStackAsync();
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
        /// Opens the full web site in the system browser, passing the current access token so the
        /// web side can sign the user in. If UserToken is null, reading AccessToken throws and the
        /// catch shows the error as an alert.
        /// </summary>
        private async Task LaunchMobileWebAsync()
        {
            try
            {
                IsBusy = true;

                var accessToken = GlobalSettings.Instance.UserToken.AccessToken;

                // UrlEncode turns characters such as '+', '/' and '=' into %2B, %2F and %3D, so a
                // token containing them arrives as one intact query value.
                await Browser.OpenAsync($"https://{GlobalSettings.Instance.Utility.Url}/Authentication/Mobile?token={WebUtility.UrlEncode(accessToken)}",
                    BrowserHelper.DefaultBrowserLaunchOptions());

                accessToken = null;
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
        /// Programs apply to one property. With exactly one property the page opens directly; with
        /// any other count, including zero, the property picker is shown modally first.
        /// </summary>
        private async Task NavigateToProgramsPageAsync()
        {
            try
            {
                IsBusy = true;

                var resourceApi = GetResourceApi();

                var properties = await resourceApi.GetProperties();

                // Count() enumerates the result once; for example 1 property goes straight to
                // LaunchProgramsPageAsync, while 3 properties open PropertySelectPage with the two
                // callbacks below.
                if (properties.Count() == 1)
                {
                    await LaunchProgramsPageAsync();
                }
                else
                {
                    // The picker reports back through the callbacks instead of a return value:
                    // selecting a property runs the _PropertySelected method, and tapping back
                    // runs the _PropertyBackTapped method.
                    await Application.Current.MainPage.Navigation.PushModalAsync(new PropertySelectPage(new PropertySelectPageViewModel(
                        false,
                        true,
                        NavigateToProgramsPageAsync_PropertySelected,
                        NavigateToProgramsPageAsync_PropertyBackTapped)));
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
        /// Called by the property picker after a choice; the modal is popped before pushing
        /// ProgramsPage so the new page lands on the main stack, not on top of the modal.
        /// </summary>
        private async Task NavigateToProgramsPageAsync_PropertySelected(PropertyViewModel vm)
        {
            try
            {
                IsBusy = true;

                await Application.Current.MainPage.Navigation.PopModalAsync();

                await LaunchProgramsPageAsync();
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
        /// Back on the picker only closes the modal; the user returns to the menu without opening
        /// Programs.
        /// </summary>
        private async Task NavigateToProgramsPageAsync_PropertyBackTapped()
        {
            try
            {
                IsBusy = true;

                await Application.Current.MainPage.Navigation.PopModalAsync();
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
        /// Reached either directly (single property) or after the picker closes. Its finally clears
        /// IsBusy before the calling method's own finally runs.
        /// </summary>
        private async Task LaunchProgramsPageAsync()
        {
            try
            {
                IsBusy = true;

                await Application.Current.MainPage.Navigation.PushAsync(new ProgramsPage(new ProgramsPageViewModel()));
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
        /// Opens the actions page; the menu shows it under either the STG or the Actions title,
        /// chosen in RefreshPage, but both lead here.
        /// </summary>
        private async Task NavigateToSTGPageAsync()
        {
            try
            {
                IsBusy = true;

                await Application.Current.MainPage.Navigation.PushAsync(new ActionChallengePage(new ActionChallengePageViewModel()));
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
        /// Opens the configured outage map in the system browser; this entry is visible only when
        /// outage reporting is explicitly disabled and a map URL is set.
        /// </summary>
        private async Task NavigateToOutageMapAsync()
        {
            try
            {
                IsBusy = true;

                var outageHelper = new OutageHelper();

                // The null-conditional chain passes null to FilterOutageMapUrl when any settings
                // level is missing; whatever it returns is opened as is.
                var uri = outageHelper.FilterOutageMapUrl(GlobalSettings.Instance.UtilitySettings?.OutageSettings?.OutageMapUrl);

                await Browser.OpenAsync(uri, BrowserHelper.DefaultBrowserLaunchOptions());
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
        /// Same single-versus-many property flow as NavigateToProgramsPageAsync, ending in the
        /// Report Outage page.
        /// </summary>
        private async Task NavigateToReportOutagePageAsync()
        {
            try
            {
                IsBusy = true;

                var resourceApi = GetResourceApi();

                var properties = await resourceApi.GetProperties();

                // Exactly one property skips the picker; zero or several properties open
                // PropertySelectPage with the report-outage callbacks.
                if (properties.Count() == 1)
                {
                    await LaunchReportOutagePageAsync();
                }
                else
                {
                    await Application.Current.MainPage.Navigation.PushModalAsync(new PropertySelectPage(new PropertySelectPageViewModel(
                        false,
                        true,
                        NavigateToReportOutagePageAsync_PropertySelected,
                        NavigateToReportOutagePageAsync_PropertyBackTapped)));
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
        /// Pops the picker modal first, then pushes ReportOutagePage onto the main navigation
        /// stack.
        /// </summary>
        private async Task NavigateToReportOutagePageAsync_PropertySelected(PropertyViewModel vm)
        {
            try
            {
                IsBusy = true;

                await Application.Current.MainPage.Navigation.PopModalAsync();

                await LaunchReportOutagePageAsync();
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
        /// Closes the picker without reporting an outage.
        /// </summary>
        private async Task NavigateToReportOutagePageAsync_PropertyBackTapped()
        {
            try
            {
                IsBusy = true;

                await Application.Current.MainPage.Navigation.PopModalAsync();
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
        /// Opens the outage report page; reached directly with a single property or after the
        /// picker has closed.
        /// </summary>
        private async Task LaunchReportOutagePageAsync()
        {
            try
            {
                IsBusy = true;

                var launchReportOutageMenuSeparately = true;

                if (launchReportOutageMenuSeparately)
                {
                    // bring up a separate page...
                    await Application.Current.MainPage.Navigation.PushAsync(new ReportOutagePage(new ReportOutagePageViewModel(
                        false)));
                }
                else
                {
                    // just switch to the outage tab...
                    var parent = CurrentPage?.Parent;
                    if (parent is MasterTitlePage flyout)
                    {
                        flyout.IsPresented = false;
                    }
                    MessagingCenter.Send(this, "SwitchToReportOutage");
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

        private async Task NavigateToAccessLogPageAsync()
        {
            try
            {
                IsBusy = true;

                await Application.Current.MainPage.Navigation.PushAsync(new AccessLogPage(new AccessLogPageViewModel()));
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

        private async Task NavigateToLinkAccountsPageAsync()
        {
            try
            {
                IsBusy = true;

                await Application.Current.MainPage.Navigation.PushAsync(new LinkAccountsPage(new LinkAccountsPageViewModel()));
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
        /// ManageBioMetricsPage is built without a view model argument, unlike the other pages
        /// here.
        /// </summary>
        private async Task NavigateManageBioMetricsPage()
        {
            try
            {
                IsBusy = true;

                await Application.Current.MainPage.Navigation.PushAsync(new ManageBioMetricsPage());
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
        /// Uses the view model's own Navigation rather than
        /// Application.Current.MainPage.Navigation, and wraps the wizard in its own
        /// CustomNavigationPage so its steps stack inside it.
        /// </summary>
        private async Task NavigateToStartStopTransferAsync()
        {
            try
            {
                IsBusy = true;

                // The page receives the menu title plus cancel and done callbacks; false turns off
                // the push animation.
                await Navigation.PushAsync(new CustomNavigationPage(new StartStopTransferPage(new StartStopTransferPageViewModel(
                    ELLEDEX.Globalization.Resources.Resource.Mobile_MasterSideMenuPage_StartStopTransferMenuTitle,
                    NavigateToStartStopTransferAsync_OnCancelAsync,
                    NavigateToStartStopTransferAsync_OnDoneAsync))), false);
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
        /// Cancel from the wizard asks first; only a Yes answer pops the wizard, and No leaves the
        /// user on the current step with progress kept.
        /// </summary>
        private async Task NavigateToStartStopTransferAsync_OnCancelAsync()
        {
            try
            {
                IsBusy = true;

                // Reuses the menu title as the dialog title, with Yes as accept and No as cancel;
                // the awaited bool is true only for Yes.
                if (await DisplayAlert(ELLEDEX.Globalization.Resources.Resource.Mobile_MasterSideMenuPage_StartStopTransferMenuTitle, Resource.Mobile_StartStopTransfer_YouAreAboutToCancelYourProgressAreYouSure, Resource.Global_Text_Yes, Resource.Global_Text_No))
                {
                    await Navigation.PopAsync();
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
        /// Done pops the wizard without a confirmation, since there is no progress left to lose.
        /// </summary>
        private async Task NavigateToStartStopTransferAsync_OnDoneAsync()
        {
            try
            {
                IsBusy = true;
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
        /// <summary>
        /// Unlike most handlers here, errors use the overload with an empty title and the exception
        /// message as text.
        /// </summary>
        private async Task NavigateToUserManagementPageAsync()
        {
            try
            {
                IsBusy = true;

                await Application.Current.MainPage.Navigation.PushAsync(new UserManagementPage(new UserManagementViewModel()));
            }
            catch (Exception ex)
            {
                await DisplayAlert(ex, "", ex.Message, ELLEDEX.Globalization.Resources.Resource.Global_Button_Ok);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Opens the profile of the user currently acted for: the impersonated user when
        /// impersonating, otherwise the signed-in user.
        /// </summary>
        private async Task NavigateToUserProfilePageAsync()
        {
            try
            {
                IsBusy = true;

                // A new ResourceAPI is built from the current token on each call instead of
                // reusing the cached one from GetResourceApi.
                var resourceApi = new ResourceAPI(GlobalSettings.Instance.UserToken);

                var identityUser = await resourceApi.GetUserAsync();

                // When impersonating, ImpersonatedUser is cast to Models.UserInfo; otherwise the
                // returned user object itself is passed to the profile view model.
                var userInfo = ImpersonationHelper.IsImpersonatingUser() ? (Models.UserInfo)identityUser.ImpersonatedUser : identityUser;

                await Application.Current.MainPage.Navigation.PushAsync(new UserProfilePage(new UserProfilePageViewModel(userInfo)));
            }
            catch (Exception ex)
            {
                await DisplayAlert(ex, "", ex.Message, ELLEDEX.Globalization.Resources.Resource.Global_Button_Ok);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Opens the utility's contact URL in the system browser.
        /// </summary>
        private async Task LaunchContactUsAsync()
        {
            try
            {
                IsBusy = true;

                // A missing or empty URL becomes a localized exception, which the catch below
                // shows as an alert instead of opening the browser. RefreshPage hides this entry
                // in the same case, so this guards settings that change after the menu was built.
                if (string.IsNullOrEmpty(GlobalSettings.Instance.UtilitySettings?.UtilityContactUrl))
                {
                    throw new Exception(ELLEDEX.Globalization.Resources.Resource.Mobile_MasterPageViewModel_ContactUrlMustBeSet);
                }

                await Browser.OpenAsync(GlobalSettings.Instance.UtilitySettings.UtilityContactUrl ?? "", BrowserHelper.DefaultBrowserLaunchOptions());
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
        /// Opens one server-supplied navigation link. These entries are always visible, so this
        /// check is what handles a link that has no mobile URL.
        /// </summary>
        private async Task LaunchNavLinkAsync(INavLinkInfo navLinkInfo)
        {
            try

            {
                IsBusy = true;

                // An empty MobileUrl raises a localized exception, shown as an alert by the catch
                // below, rather than opening the browser.
                if (string.IsNullOrEmpty(navLinkInfo.MobileUrl))
                {
                    throw new Exception(ELLEDEX.Globalization.Resources.Resource.Mobile_MasterPageViewModel_NavLinkMobileUrlMustBeSet);
                }

                await Browser.OpenAsync(navLinkInfo.MobileUrl ?? "", BrowserHelper.DefaultBrowserLaunchOptions());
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
        /// Computes the visibility of every fixed menu entry from settings and user state, appends
        /// nav links, then publishes the list. It has no try/catch, so failures, such as a failed
        /// nav link fetch, surface in the calling event handler's alert.
        /// </summary>
        private async Task RefreshPage()
        {
            // Outage map and Report Outage split on the same flag: false with a non-blank map URL
            // shows the map, and true shows Report Outage. A null flag or missing settings shows
            // neither.
            var viewOutageMapTab = GlobalSettings.Instance.UtilitySettings?.OutageSettings?.OutageReportingEnabled == false &&
                !string.IsNullOrWhiteSpace(GlobalSettings.Instance.UtilitySettings?.OutageSettings?.OutageMapUrl);

            // Comparing with == true treats null settings as disabled; a secondary user never sees
            // Programs, Report Outage or Actions regardless of settings.
            var viewProgramsTab = GlobalSettings.Instance.UtilitySettings?.ProgramSettings?.ProgramsEnabled == true && !SecondaryUserHelper.IsSecondaryUser();

            var viewReportOutageTab = GlobalSettings.Instance.UtilitySettings?.OutageSettings?.OutageReportingEnabled == true && !SecondaryUserHelper.IsSecondaryUser();

            var viewActionChallengesTab = GlobalSettings.Instance.UtilitySettings?.ActionChallengeSettings?.ActionsEnabled == true && !SecondaryUserHelper.IsSecondaryUser();

            var actionsTabTitle = GlobalSettings.Instance.UtilitySettings?.ActionChallengeSettings?.HasActionChallengeCause == true
                ? ELLEDEX.Globalization.Resources.Resource.Mobile_MasterSideMenuPage_STGMenuTitle
                : ELLEDEX.Globalization.Resources.Resource.Mobile_MasterSideMenuPage_ActionsMenuTitle;

            // The access log, link accounts and user management entries are all hidden from
            // secondary users; link accounts and user management also hide while impersonating a
            // consumer without a user.
            var viewAccessLogTab = !SecondaryUserHelper.IsSecondaryUser();

            var viewLinkAccountMenuTab = !ImpersonationHelper.IsImpersonatingConsumerWithoutUser() && !SecondaryUserHelper.IsSecondaryUser();

            // The three biometric calls run one after another; the entry shows only when
            // biometrics are available, and its icon and label come from the detected
            // authentication type.
            var viewManageBioMetricsTab = await BioMetricHelper.BioMetricsAvailable();

            var manageBiometricsIconFont = await BioMetricHelper.GetAuthenticationTypeIconAsync();

            // The label is the type label with the localized Settings text appended directly, so
            // any spacing must come from the resources.
            var manageBiometricsLabel = await BioMetricHelper.GetAuthenticationTypeLabelAsync() + ELLEDEX.Globalization.Resources.Resource.Mobile_MasterPageViewModel_Settings;

            // Every condition must hold: configuration enabled, menu item enabled and the
            // integration type supported on mobile. A secondary user also needs the EditAccount
            // permission. Null settings count as false.
            var viewStartStopTransferTab = GlobalSettings.Instance.UtilitySettings?.StartStopTransferSettings?.StartStopTransferConfigurationEnabled == true &&
                GlobalSettings.Instance.UtilitySettings?.StartStopTransferSettings?.ShowStartStopTransferMenuItem == true &&
                StartStopTransferHelper.IntegrationIsSupportedOnMobile(GlobalSettings.Instance.UtilitySettings?.StartStopTransferSettings?.IntegrationType) &&
                (!SecondaryUserHelper.IsSecondaryUser() || SecondaryUserHelper.HasSecondaryPermission(SecondaryPermission.EditAccount));

            // Same rule as the link accounts entry: hidden for secondary users and when
            // impersonating a consumer without a user.
            var viewUserManagementTab = !ImpersonationHelper.IsImpersonatingConsumerWithoutUser() && !SecondaryUserHelper.IsSecondaryUser();

            // Shown only when HasSecondaryPermission(EditAccount) is true, whether or not the user
            // is secondary. This differs from the other entries, which test IsSecondaryUser.
            var viewUserProfileTab = !ImpersonationHelper.IsImpersonatingConsumerWithoutUser() && SecondaryUserHelper.HasSecondaryPermission(SecondaryPermission.EditAccount);

            // The visibility test matches the guard in LaunchContactUsAsync, so a shown Contact Us
            // entry has a non-empty URL at build time.
            var viewContactUsTab = !string.IsNullOrEmpty(GlobalSettings.Instance.UtilitySettings?.UtilityContactUrl);

            // The first call fetches the links and caches them; later refreshes reuse the cache
            // even if the server's list changes. A null NavLinkInfos is stored as an empty array.
            var navLinkInfos = _navLinkInfos ?? (_navLinkInfos = (await GetResourceApi().GetNavLinks(new GetNavLinksRequest())).NavLinkInfos ?? new NavLinkInfo[0]);

            // All twelve fixed entries are always created and hidden through ItemIsVisible rather
            // than left out, so their order in the list is fixed.
            var menuItems = new List<MenuItemViewModel>()
            {

                new MenuItemViewModel
                {
                    // Each entry pairs a visibility flag computed above with a localized title and
                    // a Command bound to one of the On...Selected wrappers.
                    ItemIsVisible = viewOutageMapTab,
                    ItemIconFontText = "\uF608",
                    ItemDisplayText = ELLEDEX.Globalization.Resources.Resource.Mobile_MasterPageViewModel_OutageMapMenuTitle,
                    ItemCommand = new Command(OnOutageMapSelected)
                },
                new MenuItemViewModel
                {
                    ItemIsVisible = viewReportOutageTab,
                    ItemIconFontText = "\uF071",
                    ItemDisplayText = ELLEDEX.Globalization.Resources.Resource.Shared_Master_Report_Outage,
                    ItemCommand = new Command(OnReportOutageSelected)
                },
                new MenuItemViewModel
                {
                    ItemIsVisible = viewProgramsTab,
                    ItemIconFontText = "\uF688",
                    ItemDisplayText = ELLEDEX.Globalization.Resources.Resource.Mobile_MasterSideMenuPage_ProgramsMenuTitle,
                    ItemCommand = new Command(OnProgramsSelected)
                },
                new MenuItemViewModel
                {
                    ItemIsVisible = viewActionChallengesTab,
                    ItemIconFontText = "\uF4C0",
                    ItemDisplayText = actionsTabTitle,
                    ItemCommand = new Command(OnActionsSelected)
                },
                new MenuItemViewModel
                {
                    ItemIsVisible = viewAccessLogTab,
                    ItemIconFontText = "\uF733",
                    ItemDisplayText = ELLEDEX.Globalization.Resources.Resource.Account_ActivityLogTable_Access_Log,
                    ItemCommand = new Command(OnAccessLogSelected)
                },
                new MenuItemViewModel
                {
                    ItemIsVisible = viewLinkAccountMenuTab,
                    ItemIconFontText = "\uF0C1",
                    ItemDisplayText = ELLEDEX.Globalization.Resources.Resource.Account_UpdateConnectedAccounts_Link_Accounts,
                    ItemCommand = new Command(OnLinkAccountsSelected)
                },
                new MenuItemViewModel
                {
                    ItemIsVisible = viewManageBioMetricsTab,
                    ItemIconFontText = manageBiometricsIconFont,
                    ItemDisplayText = manageBiometricsLabel,
                    ItemCommand = new Command(OnManageBioMetricsSelected)
                },
                new MenuItemViewModel
                {
                    ItemIsVisible = viewStartStopTransferTab,
                    ItemIconFontText = "\uF011",
                    ItemDisplayText = ELLEDEX.Globalization.Resources.Resource.Mobile_MasterSideMenuPage_StartStopTransferMenuTitle,
                    ItemCommand = new Command(OnStartStopTransferSelected)
                },
                new MenuItemViewModel
                {
                    ItemIsVisible = viewUserManagementTab,
                    ItemIconFontText = "\uF0C0",
                    ItemDisplayText = ELLEDEX.Globalization.Resources.Resource.Account_Information_User_Management,
                    ItemCommand = new Command(OnUserManagementSelected)
                },
                new MenuItemViewModel
                {
                    ItemIsVisible = viewUserProfileTab,
                    ItemIconFontText = "\uF007",
                    ItemDisplayText = ELLEDEX.Globalization.Resources.Resource.Account_Information_User_Profile,
                    ItemCommand = new Command(OnUserProfileSelected)
                },
                new MenuItemViewModel
                {
                    ItemIsVisible = true,
                    ItemIconFontText = "\uF0AC",
                    ItemDisplayText = ELLEDEX.Globalization.Resources.Resource.Mobile_LeftNavOpenBrowser,
                    ItemCommand = new Command(OnOpenBrowserSelected)
                },
                new MenuItemViewModel
                {
                    ItemIsVisible = viewContactUsTab,
                    ItemIconFontText = "\uF360",
                    ItemDisplayText = ELLEDEX.Globalization.Resources.Resource.Mobile_MasterPageViewModel_ContactUsMenuTitle,
                    ItemCommand = new Command(OnContactUsSelected)
                }

            };
            // Nav links follow the fixed entries in the order the server returned them and are
            // always visible.
            foreach (var navLinkInfo in navLinkInfos.ToList())
            {
                // Each lambda captures its own navLinkInfo, since a foreach variable is new per
                // iteration, so every entry opens its own link.
                menuItems.Add(new MenuItemViewModel
                {
                    ItemIsVisible = true,
                    ItemIconFontText = FontAwesomeHelper.GetUnicodeString(navLinkInfo.MobileIconCode),
                    ItemDisplayText = navLinkInfo.Name,
                    ItemCommand = new Command(async () => await LaunchNavLinkAsync(navLinkInfo))
                });
            }
            // Sign Out is added after the nav links, so it is always the last entry.
            menuItems.Add(new MenuItemViewModel
            {
                ItemIsVisible = true,
                ItemIconFontText = "\uF2F5",
                ItemDisplayText = ELLEDEX.Globalization.Resources.Resource.Global_Text_Sign_Out,
                ItemCommand = new Command(OnSignOutSelected)
            });

            // Assigning a new collection raises the property change through Set, which rebinds the
            // menu to the new list.
            MenuItemsSource = new ObservableCollection<MenuItemViewModel>(menuItems);
        }

        #endregion

        /// <summary>
        /// Lazily creates the shared ResourceAPI used for property and nav link requests;
        /// NavigateToUserProfilePageAsync builds its own instead.
        /// </summary>
        private ResourceAPI GetResourceApi()
        {
            // Created only once; later changes to GlobalSettings.Instance.UserToken are not seen
            // by the cached instance.
            if (_resourceApi == null)
            {
                _resourceApi = new ResourceAPI(GlobalSettings.Instance.UserToken);
            }

            return _resourceApi;
        }
    }
}
