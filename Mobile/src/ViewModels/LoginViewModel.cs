/*
 * Drives a login page: it holds the credential fields with their not-empty rules, builds the
 * page's menu from the current utility settings, and signs a user in. There are three ways in:
 * username and password with an optional verification code; the utility login mode, which looks up
 * an identity provider by email and runs a browser challenge; or a biometric check that resumes
 * the token already held in GlobalSettings. OnAppearing may first record a logout and reset
 * session state, then calls RefreshPage, which reloads utility settings and rebuilds the menu list
 * whose optional entries follow those settings. After a successful sign-in the user is fetched,
 * and Application.Current.MainPage is replaced by a page chosen from the user's state. Most
 * handlers wrap their work in IsBusy and report exceptions through the base class DisplayAlert.
 */
using Mobile.Services;
using Mobile.Views;
using Mobile.Views.StartStopTransfer;
using ELLEDEX.Globalization.Resources;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;


using P42.Utils;

using ELLEDEX.Shared.DataModel;
using ELLEDEX.Shared.DataModel.Enumerations;
using Mobile.Helpers;
using Mobile.Models;
using Mobile.Models.Authorization;
using Mobile.Models.User;
using Mobile.Models.Utility;
using Mobile.Validations;
using Mobile.ViewModels.Base;
using Mobile.ViewModels.Controls;
using Mobile.ViewModels.Items;
using Mobile.ViewModels.StartStopTransfer;
using Mobile.UITest.Lib.Models;
using Xamarin.Essentials;
using Application = Xamarin.Forms.Application;

namespace Mobile.ViewModels
{
    /// <summary>
    /// View model for the login page; its state is shared with the app through
    /// GlobalSettings.Instance and the SecureStorage key "UtilityLoginEmailAddress", which both
    /// RefreshPage and SignInAsync read or write.
    /// </summary>
    public class LoginViewModel : ViewModelBase
    {

        /// <summary>
        /// Set by the first RefreshPage call, so the brand check and the restore of the saved email
        /// run once per instance unless a caller forces a rebuild.
        /// </summary>
        private bool _alreadyRun = false;
        private ValidatableObject<string> _username;
        private ValidatableObject<string> _password;
        private ValidatableObject<string> _verificationCode;
        private ValidatableObject<string> _utilityLoginEmailAddress;
        /// <summary>
        /// Becomes true when the server answers a password sign-in with the
        /// verification-code-required status. Validate then also requires the code, and
        /// UsernameEntryTextChangedAsync turns it back off.
        /// </summary>
        private bool _showVerificationCode;
        /// <summary>
        /// When true at sign-in, a valid token is stored only after
        /// BioMetricHelper.ValidateIdentityOnFirstLogin succeeds; otherwise the token is dropped.
        /// </summary>
        private bool _useBioMetrics;
        /// <summary>
        /// Set to true when ValidateBioMetricsAsync starts; no other code in this class changes it.
        /// </summary>
        private bool _RetryButtonIsVisible;
        /// <summary>
        /// Built once in the constructor and used only by the utility login path of SignInAsync.
        /// </summary>
        private readonly IIdentityService _identityService;
        /// <summary>
        /// One-shot flag from the constructor, consumed by the first OnAppearing.
        /// </summary>
        private bool _logoutRequested;
        public UtilityBannerViewModel UtilityBannerVm { get; set; }

        #region Observable Props

        /// <summary>Items to display on Login Page menu view
        /// <para>- properties available: <see cref="LoginMenuItemViewModel"/></para></summary>
        public ObservableCollection<LoginMenuItemViewModel> LoginMenuItemsSource
        {
            // Stored through the base class Get and Set helpers rather than a backing field;
            // RefreshPage assigns a whole new collection each time it runs.
            get => Get<ObservableCollection<LoginMenuItemViewModel>>();
            set => Set(value);
        }


        /// <summary>
        /// These setters raise a notification only when the wrapper object itself is replaced. This
        /// class only changes Value on the existing wrappers, as in RefreshPage and
        /// UsernameEntryTextChangedAsync.
        /// </summary>
        public ValidatableObject<string> Username { get => _username; set { _username = value; this.RaisePropertyChanged(() => Username); } }
        public ValidatableObject<string> Password { get => _password; set { _password = value; this.RaisePropertyChanged(() => Password); } }
        public ValidatableObject<string> VerificationCode { get => _verificationCode; set { _verificationCode = value; this.RaisePropertyChanged(() => VerificationCode); } }
        public bool ShowVerificationCode { get => _showVerificationCode; set { _showVerificationCode = value; this.RaisePropertyChanged(() => ShowVerificationCode); } }
        public ValidatableObject<string> UtilityLoginEmailAddress { get => _utilityLoginEmailAddress; set { _utilityLoginEmailAddress = value; this.RaisePropertyChanged(() => UtilityLoginEmailAddress); } }
        public bool UseBioMetrics { get => _useBioMetrics; set { _useBioMetrics = value; this.RaisePropertyChanged(() => UseBioMetrics); } }
        public string BioMetricLabel
        {
            get
            {
                // Waits synchronously on the helper's task through Result. The label is recomputed
                // on every read, and no change notification is raised for it.
                return BioMetricHelper.GetAuthenticationFullLabelAsync().Result;
            }
        }

        public string BioMetricRetryButtonLabel
        {
            get
            {
                // Same pattern as BioMetricLabel: a blocking wait on the helper's task on every
                // read.
                return BioMetricHelper.GetAuthenticationRetryButtonLabelAsync().Result;
            }
        }

        public bool BioMetricsAvailable
        {
            get
            {
                // Recomputed on every read by waiting on the helper's task; no notification is
                // raised when availability changes.
                return BioMetricHelper.BioMetricsAvailable().Result;
            }
        }

        /// <summary>
        /// Shown once a biometric check has been started, so the page can offer another attempt.
        /// </summary>
        public bool RetryButtonIsVisible { get => _RetryButtonIsVisible; set { _RetryButtonIsVisible = value; this.RaisePropertyChanged(() => RetryButtonIsVisible); } }

        /// <summary>
        /// Each read returns a new Command. The command only calls ShowUtilityLoginForm and counts
        /// no taps itself.
        /// </summary>
        public ICommand LogoImageTappedMultipleTimesCommand { get => new Command(async () => await LogoImageTappedMultipleTimesCommandAsync()); }

        /// <summary>Controls display of Navigate to Outage Map button</summary>
        public bool NavigateToOutageMapIsVisible
        {
            get => Get<bool>();
            set => Set(value);
        }
        
        /// <summary>Controls display of Start Service Request flow button</summary>
        public bool NavigateToStartServiceIsVisible
        {
            get => Get<bool>();
            set => Set(value);
        }

        /// <summary>Controls display of Navigate to Utility Select button</summary>
        public bool NavigateToUtilitySelectIsVisible
        {
            get => Get<bool>();
            set => Set(value);
        }

        #endregion

        #region Commands

        /// <summary>
        /// Runs SignInAsync with its default argument, i.e. the username and password path, not the
        /// utility login path.
        /// </summary>
        public ICommand SignInCommand { get => new Command(async () => await SignInAsync()); }
        /// <summary>
        /// The Validate*Command properties run one field's rules on demand, letting the page show
        /// that field's message without attempting a sign-in.
        /// </summary>
        public ICommand ValidateUsernameCommand { get => new Command(() => ValidateUserName()); }
        public ICommand ValidatePasswordCommand { get => new Command(() => ValidatePassword()); }
        public ICommand ValidateVerificationCodeCommand { get => new Command(() => ValidateVerificationCode()); }
        public ICommand ValidateBioMetricsCommand { get => new Command(async () => await ValidateBioMetricsAsync()); }
        /// <summary>
        /// Bound to username edits. A code requested for the previous username is hidden and
        /// cleared, so the next attempt validates without it.
        /// </summary>
        public ICommand UsernameEntryTextChangedCommand { get => new Command(async () => await UsernameEntryTextChangedAsync()); }

        /// <summary>Controls visibility of login form presented within the 'utility login mode'</summary>
        public bool UtilityLoginFormIsVisible
        {
            // Only ShowUtilityLoginForm sets this to true, and only HideUtilityLoginForm sets it
            // to false.
            get => Get<bool>();
            set => Set(value);
        }

        /// <summary>FOR DESIGN TIME TESTING PURPOSES ONLY ------</summary>
        private int? _selectedUtilityId;

        /// <summary>
        /// The continue button runs SignInAsync in utility login mode, where only the email field
        /// is validated.
        /// </summary>
        public ICommand UtilityLoginFormContinueButtonCommand { get => new Command(async () => await UtilityLoginFormContinueButtonCommandAsync()); }
        public ICommand UtilityLoginFormBackButtonCommand { get => new Command(async () => await UtilityLoginFormBackButtonCommandAsync()); }
        public ICommand ValidateUtilityLoginEmailAddressCommand { get => new Command(() => ValidateUtilityLoginEmailAddress()); }

        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="selectedUtilityId">DESIGN TIME TESTING ONLY: Used by Design Time Locator to select a particular utility json settings file for previewing</param>
        public LoginViewModel(int? selectedUtilityId = null, bool doLogout = false)
        {
            // Passed to RefreshUtilityInfoAndSettings on every refresh. doLogout is kept until
            // OnAppearing handles it.
            _selectedUtilityId = selectedUtilityId;
            _logoutRequested = doLogout;

            // Constructed directly here with a null argument to RequestProvider rather than
            // received from outside.
            _identityService = new IdentityService(new RequestProvider(null));

            _username = new ValidatableObject<string>();
            _password = new ValidatableObject<string>();
            _verificationCode = new ValidatableObject<string>();
            _utilityLoginEmailAddress = new ValidatableObject<string>();
            // Must run after the four wrappers above are created, because it adds rules to each
            // wrapper's Validations list.
            AddValidations();
            UtilityBannerVm = new UtilityBannerViewModel();
        }


        #region Overrides

        /// <summary>
        /// An async void event handler: all its work is inside try/catch so exceptions are shown as
        /// alerts instead of escaping the handler.
        /// </summary>
        protected override async void OnAppearing(object sender, EventArgs e)
        {
            try
            {
                IsBusy = true;

                // The flag is cleared before the first await, so a later appearance of the same
                // page never records the logout twice. The logout is recorded with the current
                // token before the session state is reset. The utility and the
                // universal preferences are kept.
                if (_logoutRequested)
                {
                    _logoutRequested = false;
                    await new ResourceAPI(GlobalSettings.Instance.UserToken).RecordActivityAsync(new Models.User.RecordActivityRequest { Activity = Activity.MobileLogoutSuccess });
                    GlobalSettings.Instance.ResetSessionState(keepUtilityState: true, keepUniversalPreferences: true);
                }

                // Runs on every appearance. RefreshPage itself decides which parts repeat and
                // which run only once.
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

        #endregion

        #region Private Helpers        

        /// <summary>Refreshes the Login Page Menu items (rendered to ListView)
        /// <para>By default this method will only execute on page appearing event.</para>
        /// <para>To force refresh of menu items, set forceRebuildItems=true</para></summary>
        /// <param name="forceRebuildItems">when set to true, will cause the menu item list to refresh on demand outside of the OnAppearing event handler</param>
        /// <returns></returns>
        public async Task RefreshPage(bool forceRebuildItems = false)
        {
            // The first call, or any call with forceRebuildItems true, also redoes the brand check
            // and reloads the saved email. The settings refresh and menu rebuild below run on
            // every call.
            if (_alreadyRun == false || forceRebuildItems == true)
            {
                _alreadyRun = true;

                //show Utility Select menu option only if not running a branded app
                NavigateToUtilitySelectIsVisible = !BrandHelper.BrandedAppDetected();

                var usernameObj = UtilityLoginEmailAddress;
                // Restores the email saved by a past utility login into its field; the value is
                // null when nothing was stored.
                var savedEmail = await SecureStorage.GetAsync("UtilityLoginEmailAddress");
                usernameObj.Value = savedEmail;

            } else
            {
                //Do not refresh entire page after first time visiting page during this app lifetime
            }

            // A failed settings refresh is shown but does not stop the method. The banner and menu
            // below are still built from whatever GlobalSettings holds.
            try
            {
                await GlobalSettings.Instance.RefreshUtilityInfoAndSettings(_selectedUtilityId);
            }
            catch (Exception ex)
            {
                await DisplayAlert(ex);
            }

            await UtilityBannerVm.RefreshView();

            // Null-conditional access makes missing settings count as a blank URL, which hides the
            // entry.
            NavigateToOutageMapIsVisible = !string.IsNullOrWhiteSpace(GlobalSettings.Instance.UtilitySettings?.OutageSettings?.OutageMapUrl);
            // All three conditions must hold. Each `== true` test treats null settings as false,
            // so with no settings loaded the entry is hidden.
            NavigateToStartServiceIsVisible = GlobalSettings.Instance.UtilitySettings?.StartStopTransferSettings?.StartStopTransferConfigurationEnabled == true
                                                  && GlobalSettings.Instance.UtilitySettings?.StartStopTransferSettings?.ShowStartStopTransferMenuItem == true
                                                  && StartStopTransferHelper.IntegrationIsSupportedOnMobile(GlobalSettings.Instance.UtilitySettings?.StartStopTransferSettings?.IntegrationType);

            // Forgot password and create account are always the first two entries, followed by the
            // optional ones in this fixed order. Example: with an outage URL set, start service
            // disabled and an unbranded app, the list is forgot password, create account, outage
            // map, select utility.
            var menuItems = new List<LoginMenuItemViewModel>();
            menuItems.Add(new LoginMenuItemViewModel { ItemIconFontText = ((char)0xF13E).ToString(), ItemDisplayText = Resource.Mobile_LoginPage_ForgotPassword, ItemCommand = new Command(async () => await NavigateToForgotPasswordAsync()) });
            menuItems.Add(new LoginMenuItemViewModel { AutomationId=AutomationIds.LoginPage_RegisterUserButton, ItemIconFontText = ((char)0xF007).ToString(), ItemDisplayText = Resource.Mobile_LoginPage_CreateAccount, ItemCommand = new Command(async () => await NavigateToRegistrationAsync()) });
            if (NavigateToOutageMapIsVisible) menuItems.Add(new LoginMenuItemViewModel { ItemIconFontText = ((char)0xF608).ToString(), ItemDisplayText = Resource.Mobile_LoginPage_OutageMapMenuTitle, ItemCommand = new Command(async () => await NavigateToOutageMapAsync()) });
            if (NavigateToStartServiceIsVisible) menuItems.Add(new LoginMenuItemViewModel { ItemIconFontText = ((char)0xF011).ToString(), ItemDisplayText = Resource.Mobile_LoginPage_StartServiceMenuTitle, ItemCommand = new Command(async () => await NavigateToStartServiceAsync()) });
            if (NavigateToUtilitySelectIsVisible) menuItems.Add(new LoginMenuItemViewModel { ItemIconFontText = ((char)0xF0CA).ToString(), ItemDisplayText = Resource.Mobile_LoginPage_SelectUtility, ItemCommand = new Command(async () => await NavigateToUtilitySelectAsync()) });

            // Replacing the whole collection raises one property change for the binding instead of
            // per-item collection events.
            LoginMenuItemsSource = new ObservableCollection<LoginMenuItemViewModel>(menuItems);
        }

        /// <summary>
        /// Validates the fields, obtains a token, and stores it (after a biometric check if
        /// UseBioMetrics is set). It then records the login, loads the user, and picks the next
        /// MainPage. Errors, including those thrown on purpose below, end in the catch block as
        /// alerts.
        /// </summary>
        private async Task SignInAsync(bool utilityLoginSignInAttempt = false)
        {
            try
            {
                IsBusy = true;

                // Becomes true only after a token has been stored. It gates device registration,
                // activity recording and the page change below.
                bool authDataReceived = false;

                // When validation fails, nothing else runs and the page stays as it is.
                if (Validate(utilityLoginSignInAttempt))
                {
                    ApiResult<UserToken> result;

                    if (utilityLoginSignInAttempt)
                    {
                        bool signInNewUser = false;

                        var storageEmail = await SecureStorage.GetAsync("UtilityLoginEmailAddress");
                        var cachedEmail = storageEmail;
                       
                        if ((UtilityLoginEmailAddress.Value?.ToLower() != cachedEmail?.ToLower()))
                        {
                            // On Android, switching between two different non-blank emails is
                            // refused. The thrown exception carries a title in its Data, and the
                            // outer catch shows it.
                            if(Device.RuntimePlatform == Device.Android && !string.IsNullOrWhiteSpace(UtilityLoginEmailAddress.Value) && !string.IsNullOrWhiteSpace(cachedEmail))
                            {
                                var ex = new Exception(Resource.Mobile_LoginViewModel_UtilityLogin_SwitchUserNotSupportedOnAndroid_PromptMessage);
                                ex.Data["Title"] = Resource.Mobile_LoginViewModel_UtilityLogin_SwitchUserNotSupportedOnAndroid_PromptTitle;
                                throw ex;
                            }

                            // Also reached when one of the two emails is blank. For example, a
                            // first utility login with no saved email sets this to true.
                            signInNewUser = true;
                        }

                        // The identity provider is looked up by the entered email. A null response
                        // or a null provider both end in the formatted not-available message.
                        var getIdPResponse = await _identityService.GetIdentityProvider(UtilityLoginEmailAddress.Value);
                        var idp = getIdPResponse?.IdentityProvider;

                        if(idp == null)
                        {
                            throw new Exception(String.Format(Resource.Mobile_LoginViewModel_SignInAsync_GetIdentityProviderFailed_NotAvailable, UtilityLoginEmailAddress.Value));
                        }

                        // The browser challenge returns only a token. Wrapping it leaves Error
                        // empty, so the AccessToken check below alone decides success.
                        result = new ApiResult<UserToken>() { Value = await _identityService.GetTokenUsingBrowserChallenge(idp, signInNewUser) };
                    }
                    else
                    {
                        // VerificationCode.Value is null unless a code was requested and entered.
                        // The server decides whether it is needed.
                        result = await _identityService.GetTokenPasswordGrantAsync(Username.Value, Password.Value, VerificationCode.Value);
                    }

                    // Success is judged only by a non-null access token. A null result falls
                    // through to the generic invalid-credentials alert.
                    if (result?.Value?.AccessToken != null)
                    {
                        if (UseBioMetrics)
                        {
                            // When biometrics are chosen, they must pass before anything is
                            // stored. On success both the biometric preference and the token are
                            // saved; on failure neither is, and the user stays on the login page.
                            var bioMetricResult = await BioMetricHelper.ValidateIdentityOnFirstLogin();

                            if (bioMetricResult.Authenticated)
                            {
                                await GlobalSettings.Instance.SetUseBioMetrics(true);
                                await GlobalSettings.Instance.SetUserToken(result.Value);
                                authDataReceived = true;
                            }
                            else
                            {
                                if (bioMetricResult.ErrorMessage.ToLower() != Resource.Global_Button_Cancel.ToLower()) // Do not give an alert if they cancel out of this themselves
                                    await Application.Current.MainPage.DisplayAlert(Resource.Mobile_LoginViewModel_BiometricError, bioMetricResult.ErrorMessage, Resource.Global_Button_Ok);
                            }
                        }
                        else
                        {

                            await GlobalSettings.Instance.SetUserToken(result.Value);
                            authDataReceived = true;
                        }

                        if (authDataReceived)
                        {

                            // Device registration runs only once a token has been stored.
                            await OneSignalHelper.RegisterDevice();
                        }
                    }
                    else if (result?.Error?.Status == (int)UnofficialHttpStatusCode.VerificationCodeRequired) // 2FA Required
                    {
                        // Shows the code field. The user submits again, and Validate then also
                        // requires a non-empty code.
                        ShowVerificationCode = true;
                    }
                    else
                    {
                        // Uses the server's error description when one came back, otherwise the
                        // generic invalid-credentials text with an empty title.
                        await Application.Current.MainPage.DisplayAlert("", result?.Value?.ErrorDescription ?? Resource.Mobile_LoginViewModel_InvalidCredentials, Resource.Global_Button_Ok);
                    }
                }

                // Routing order after login: expired password first, then a CSR in utility login
                // mode, a CSR in normal mode, a needed preferences prompt, and finally the main
                // title page.
                if(authDataReceived)
                {
                    var userResourceApi = new ResourceAPI(GlobalSettings.Instance.UserToken);
                    // The login is recorded with the new token before the user record is fetched.
                    await userResourceApi.RecordActivityAsync(new Models.User.RecordActivityRequest { Activity = Activity.MobileLoginSuccess });
                    UserInfo currentUser = await userResourceApi.GetUserAsync();

                    if (currentUser.PasswordExpired)
                    {
                        // Passes the password field's value to the reset page. On the utility
                        // login path no password is entered, so this may be null or stale.
                        Application.Current.MainPage = new CustomNavigationPage(new ResetPasswordPage(new ResetPasswordPageViewModel(Password.Value)));
                    }
                    else if (currentUser.IsCsr() && utilityLoginSignInAttempt)
                    {
                        //indicate UtilityLogin quick login encountered a user: (1) that has different Login and EmailAddress or (2) csr login
                        if ((UtilityLoginEmailAddress.Value?.ToLower() != currentUser.EmailAddress?.ToLower()))
                        {
                            // The CSR's account email differs from the email typed into the
                            // utility login form. Declining the prompt saves nothing and leaves
                            // MainPage unchanged.
                            bool continueAsDiffUser = await DisplayAlert(
                                Resource.Mobile_LoginViewModel_UtilityLogin_EmailAddressMismatch_PromptTitle,
                                String.Format(Resource.Mobile_LoginViewModel_UtilityLogin_EmailAddressMismatch_PromptMessage, UtilityLoginEmailAddress.Value, currentUser.EmailAddress),
                                Resource.Global_Button_OK_Uppercase, Resource.Global_Button_Cancel);

                            if (continueAsDiffUser)
                            {
                                // Adopts the account's actual email, so the saved value matches on
                                // the next comparison and the next login is not treated as a new
                                // user.
                                UtilityLoginEmailAddress.Value = currentUser.EmailAddress;

                                await SecureStorage.SetAsync("UtilityLoginEmailAddress", currentUser.EmailAddress);
                                Application.Current.MainPage = new CustomNavigationPage(new SearchPage(new SearchPageViewModel(false, true, true) { HasNavigationBar = true }));

                            }
                        }
                        else
                        {
                            // The emails already match; the email is saved for the next visit
                            // before switching to the search page.
                            await SecureStorage.SetAsync("UtilityLoginEmailAddress", currentUser.EmailAddress);
                            Application.Current.MainPage = new CustomNavigationPage(new SearchPage(new SearchPageViewModel(false, true, true) { HasNavigationBar = true }));
                        }
                    }
                    else if (currentUser.IsCsr() && !utilityLoginSignInAttempt)
                    {
                        Application.Current.MainPage = new CustomNavigationPage(new SearchPage(new SearchPageViewModel(false, true, true) { HasNavigationBar = true }));
                    }
                    else if (await new UserPreferencesHelper().PreferencesPromptNeeded())
                    {
                        // The preferences page is given a callback, which moves on to the main
                        // title page when it finishes.
                        Application.Current.MainPage = new UserPreferencesPage(new UserPreferencesPageViewModel(SignInAsync_PreferencesPage_OnFinish));
                    }
                    else
                    {
                        Application.Current.MainPage = new CustomNavigationPage(new MasterTitlePage());
                    }
                }
            }
            catch (Exception ex)
            {
                // An exact type check: only TaskCanceledException itself gets the task-canceled
                // message; other exception types, including subclasses, use the plain alert.
                if (ex.GetType() == typeof(TaskCanceledException))
                {
                    await DisplayAlert(ex, Resource.Mobile_LoginViewModel_SignInAsync_TaskCanceled, ex.Message, Resource.Global_Button_OK_Uppercase);
                }
                else
                {
                    await DisplayAlert(ex);
                }
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Callback passed to the preferences page on the password or utility login path; its model
        /// argument is not read.
        /// </summary>
        private async Task SignInAsync_PreferencesPage_OnFinish(UserPreferencesPageViewModel model)
        {
            try
            {
                IsBusy = true;

                Application.Current.MainPage = new CustomNavigationPage(new MasterTitlePage());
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
        /// Resumes a session with the token already in GlobalSettings; no new token is requested. A
        /// successful biometric check follows the same routing as SignInAsync, without the utility
        /// login branch.
        /// </summary>
        private async Task ValidateBioMetricsAsync()
        {
            try
            {
                IsBusy = true;

                // Set before the check, so the retry button is visible whether the check succeeds,
                // fails or is cancelled.
                RetryButtonIsVisible = true;

                var bioMetricResult = await BioMetricHelper.ValidateBioMetricsAsync();

                if (bioMetricResult.Authenticated)
                {
                    // Ensure access token is not expired.
                    // Services will not exception if authentication values are expired for Outage reports outside the app.
                    var resourceApi = new ResourceAPI(GlobalSettings.Instance.UserToken);
                    // This call is the first use of the stored token on this path, so an unusable
                    // token surfaces here as an exception handled in the catch block.
                    await resourceApi.RecordActivityAsync(new Models.User.RecordActivityRequest { Activity = Activity.MobileAutoLoginSuccess });
                    UserInfo currentUser = await resourceApi.GetUserAsync();
                    if (currentUser.PasswordExpired)
                    {
                        // No password was entered on this path, so the reset page gets null.
                        Application.Current.MainPage = new CustomNavigationPage(new ResetPasswordPage(new ResetPasswordPageViewModel(null)));
                    }
                    else if (currentUser.IsCsr())
                    {
                        Application.Current.MainPage = new CustomNavigationPage(new SearchPage(new SearchPageViewModel(false, true, true) { HasNavigationBar = true }));
                    }
                    else if (await new UserPreferencesHelper().PreferencesPromptNeeded())
                    {
                        Application.Current.MainPage = new UserPreferencesPage(new UserPreferencesPageViewModel(ValidateBioMetricsAsync_PreferencesPage_OnFinish));
                    }
                    else
                    {
                        Application.Current.MainPage = new CustomNavigationPage(new MasterTitlePage());
                    }
                }
                else
                {
                    // A message equal to the cancel button text, ignoring case, is treated as the
                    // user backing out and shows no alert.
                    if (bioMetricResult.ErrorMessage.ToLower() != Resource.Global_Button_Cancel.ToLower())
                        await Application.Current.MainPage.DisplayAlert(Resource.Mobile_LoginViewModel_BiometricError, bioMetricResult.ErrorMessage, Resource.Global_Button_Ok);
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
        /// Callback for the preferences page reached after a biometric resume; it ignores its
        /// model.
        /// </summary>
        private async Task ValidateBioMetricsAsync_PreferencesPage_OnFinish(UserPreferencesPageViewModel model)
        {
            try
            {
                IsBusy = true;

                Application.Current.MainPage = new CustomNavigationPage(new MasterTitlePage());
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
        /// NavigateTo - Outage Map site using InAppBrowser
        /// </summary>
        private async Task NavigateToOutageMapAsync()
        {
            try
            {
                IsBusy = true;

                // The configured URL is passed through OutageHelper before opening. A missing
                // setting passes null to the filter.
                var uri = new OutageHelper().FilterOutageMapUrl(GlobalSettings.Instance.UtilitySettings?.OutageSettings?.OutageMapUrl);
                await Xamarin.Essentials.Browser.OpenAsync(uri, BrowserHelper.DefaultBrowserLaunchOptions());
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

        private async Task NavigateToForgotPasswordAsync()
        {
            try
            {
                IsBusy = true;

                // The page is kept in a variable because its binding context must be initialized
                // after it becomes MainPage.
                var forgotPasswordPage = new ForgotPassword(new ForgotPasswordViewModel());

                Application.Current.MainPage = new CustomNavigationPage(forgotPasswordPage);

                await (forgotPasswordPage.BindingContext as ViewModelBase).InitializeAsync(null);

                // Runs after MainPage is replaced, as in the other navigation helpers that swap
                // the root page.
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

        private async Task NavigateToRegistrationAsync()
        {
            try
            {
                IsBusy = true;

                Application.Current.MainPage = new CustomNavigationPage(new RegistrationPage(new RegistrationViewModel()));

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

        private async Task NavigateToStartServiceAsync()
        {
            try
            {
                IsBusy = true;

                // Unlike the other targets, this flow is pushed onto the current Navigation stack
                // without animation instead of replacing MainPage. Both callbacks pop it to return
                // here.
                await Navigation.PushAsync(new CustomNavigationPage(new StartStopTransferPage(new StartStopTransferPageViewModel(
                    Resource.Mobile_LoginPage_StartServiceMenuTitle,
                    onCancel: NavigateToStartServiceAsync_OnCancelAsync,
                    onDone: NavigateToStartServiceAsync_OnDoneAsync))), animated: false);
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

        private async Task NavigateToStartServiceAsync_OnCancelAsync()
        {
            try
            {
                IsBusy = true;

                // Only a "Yes" answer pops the flow page; "No" leaves the user in the flow.
                var confirmResult = await DisplayAlert(Resource.Mobile_LoginPage_StartServiceMenuTitle,
                    Resource.Mobile_StartStopTransfer_YouAreAboutToCancelYourProgressAreYouSure,
                    Resource.Global_Text_Yes,
                    Resource.Global_Text_No);

                if (confirmResult)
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

        private async Task NavigateToStartServiceAsync_OnDoneAsync()
        {
            try
            {
                IsBusy = true;

                // Finishing the flow pops it with no confirmation.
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
        /// NavigateTo - Utility Select List page
        /// </summary>
        private async Task NavigateToUtilitySelectAsync()
        {
            try
            {
                IsBusy = true;

                var utilityListPage = new UtilitySelectPage(new UtilitySelectViewModel());

                // The bar color follows the app's requested theme: WhiteSmoke for Light, Black for
                // any other value.
                var barUIColor = Application.Current.RequestedTheme == OSAppTheme.Light ? Color.WhiteSmoke : Color.Black;
                Application.Current.MainPage = new CustomNavigationPage(utilityListPage)
                {
                    BarBackgroundColor = barUIColor
                };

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

        #endregion

        #region Command Tasks

        private async Task LogoImageTappedMultipleTimesCommandAsync()
        {
            try
            {
                IsBusy = true;

                // Shows the form only when single sign-on is enabled in the utility settings.
                ShowUtilityLoginForm();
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
        /// Same effect as the logo command: shows the utility login form if single sign-on is
        /// enabled.
        /// </summary>
        private async Task NavigateToUtilityLoginAsync()
        {
            try
            {
                IsBusy = true;

                ShowUtilityLoginForm();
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

        private async Task UtilityLoginFormContinueButtonCommandAsync()
        {
            try
            {
                IsBusy = true;
                
                // SignInAsync has its own try/catch and finally, so this outer catch only sees
                // errors it lets through.
                await SignInAsync(utilityLoginSignInAttempt: true);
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

        private async Task UtilityLoginFormBackButtonCommandAsync()
        {
            try
            {
                IsBusy = true;

                HideUtilityLoginForm();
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
        /// Synchronous work returned as a completed task so it fits the async Command pattern used
        /// by the other commands.
        /// </summary>
        private Task UsernameEntryTextChangedAsync()
        {
            ShowVerificationCode = false;
            VerificationCode.Value = null;

            return Task.CompletedTask;
        }

        #endregion

        #region Helpers
        private void ShowUtilityLoginForm()
        {
            // Requires the setting to be exactly true; missing utility or SSO settings leave the
            // form hidden.
            if(GlobalSettings.Instance.UtilitySettings?.SsoSettings?.SingleSignOnConfigurationEnabled == true)
            {
                UtilityLoginFormIsVisible = true;
            }
        }

        private void HideUtilityLoginForm()
        {
            UtilityLoginFormIsVisible = false;
        }

        /// <summary>
        /// Each field gets one rule that rejects null or empty text. Whitespace-only input is up to
        /// the rule's own definition.
        /// </summary>
        private void AddValidations()
        {
            _username.Validations.Add(new IsNotNullOrEmptyRule<string> { ValidationMessage = Resource.Mobile_LoginViewModel_UsernameRequired });
            _password.Validations.Add(new IsNotNullOrEmptyRule<string> { ValidationMessage = Resource.Mobile_LoginViewModel_PasswordRequired });
            _verificationCode.Validations.Add(new IsNotNullOrEmptyRule<string> { ValidationMessage = Resource.Mobile_LoginViewModel_VerificationCodeRequired });
            _utilityLoginEmailAddress.Validations.Add(new IsNotNullOrEmptyRule<string> { ValidationMessage = Resource.Mobile_LoginViewModel_UtilityLoginEmailAddressRequired });
        }

        /// <summary>
        /// In utility login mode only the email is checked, so blank username and password do not
        /// block it. Otherwise both fields are always validated, so each can show its own message.
        /// </summary>
        private bool Validate(bool utilityLoginSignInAttempt = false)
        {
            if (utilityLoginSignInAttempt == true)
            {
                return ValidateUtilityLoginEmailAddress();
            }
            else
            {
                var validUsername = ValidateUserName();
                var validPassword = ValidatePassword();

                // Both validations above already ran, so every field's message appears at once.
                // The code is checked only while its field is shown. Example: empty username,
                // filled password, hidden code gives false after both checks run.
                return validUsername && validPassword && (!ShowVerificationCode || ValidateVerificationCode());
            }
        }

        private bool ValidateUserName()
        {
            return _username.Validate();
        }

        private bool ValidatePassword()
        {
            return _password.Validate();
        }

        private bool ValidateVerificationCode()
        {
            return _verificationCode.Validate();
        }

        private bool ValidateUtilityLoginEmailAddress()
        {
            // Runs the email wrapper's rules; the utility login path of Validate relies on this
            // alone.
            return _utilityLoginEmailAddress.Validate();
        }

        #endregion
    }
}
