using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Microsoft.AppCenter.Crashes;
using Mobile.Models.Payment;
using ELLEDEX.Shared.DataModel.Enumerations.Payment;
using Mobile.Services;
using Mobile.ViewModels.Base;
using Mobile.ViewModels.Controls;
using Mobile.Views;
using ELLEDEX.Globalization.Resources;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Mobile.ViewModels
{
    public class ExternalPayPageViewModel : ViewModelBase
    {
        /// <summary>
        /// Built once in the constructor from the user token held at that moment, so every later
        /// fetch uses that token.
        /// </summary>
        private readonly ResourceAPI _resourceApi;

        /// <summary>
        /// Account numbers given by the caller; when this is empty, RefreshPage falls back to the
        /// selected property's single account number.
        /// </summary>
        private string[] _accountNumbers;

        /// <summary>
        /// Covers the page only while OnAppearing awaits RefreshPage.
        /// </summary>
        public bool OverlayIsVisible
        {
            get => Get<bool>();
            set => Set<bool>(value);
        }

        public bool SelectedPropertyViewIsVisible
        {
            get => Get<bool>();
            set => Set<bool>(value);
        }

        public PropertyViewModel SelectedPropertyViewModel
        {
            get => Get<PropertyViewModel>();
            set => Set<PropertyViewModel>(value);
        }

        /// <summary>
        /// Defaults to true, and each RefreshPage copies it into ExtraFooterPaddingIsVisible.
        /// </summary>
        public bool HasNavigationBar
        {
            get => Get<bool>(true);
            set => Set<bool>(value);
        }

        public bool NavigationTitleBarIsVisible
        {
            get => Get<bool>(true);
            set => Set<bool>(value);
        }

        public NavigationTitleBarViewModel NavigationTitleBarVm { get; set; }

        public bool ExtraFooterPaddingIsVisible
        {
            get => Get<bool>();
            set => Set<bool>(value);
        }

        public string Title
        {
            get => Get<string>();
            set => Set<string>(value);
        }

        public bool WebViewIsVisible
        {
            get => Get<bool>();
            set => Set<bool>(value);
        }

        public bool WebViewBarIsVisible
        {
            get => Get<bool>();
            set => Set<bool>(value);
        }
        
        public bool BrowserLaunchIsVisible
        {
            get => Get<bool>();
            set => Set<bool>(value);
        }

        public bool FeatureNotAvailableIsVisible
        {
            get => Get<bool>();
            set => Set<bool>(value);
        }

        /// <summary>
        /// Stays false until the first RefreshPage enters its rebuild branch.
        /// </summary>
        private bool _alreadyRun = false;
        /// <summary>
        /// Last URL returned by the API. It is used for the host check on WebView navigation and
        /// for the browser launch, and it is kept even in Launch mode, where ExternalPaymentUrl is
        /// never set.
        /// </summary>
        private string _externalPaymentUrl = null;
        /// <summary>
        /// Set by any failed WebView navigation and cleared only after a successful fetch; while
        /// set, UpdateVisibilities shows the browser launch panel whatever the mode.
        /// </summary>
        private bool _webViewFailuresDetected = false;
        /// <summary>
        /// Requests a rebuild on the next RefreshPage; set by a PropertySelected message or by a
        /// fetch that did not complete.
        /// </summary>
        private bool _refreshNeeded = false;
        private bool _paymentRequest = false;
        private bool _billDeliveryRequest = false;
        private bool _autoPayRequest = false;
        private bool _walletRequest = false;

        /// <summary>
        /// Bound URL for the in-app WebView; assigned only in Access and OneStep modes.
        /// </summary>
        public string ExternalPaymentUrl
        {
            get => Get<string>();
            set => Set<string>(value);
        }

        /// <summary>
        /// The navigating handler is called synchronously so that it can cancel the navigation
        /// through the event args.
        /// </summary>
        public ICommand ExternalPayWebViewNavigatingCommand => new Command<WebNavigatingEventArgs>(item => ExternalPayWebViewNavigatingCommandAsync(item));
        public ICommand ExternalPayWebViewNavigatedCommand => new Command<WebNavigatedEventArgs>(item => ExternalPayWebViewNavigatedCommandAsync(item));

        public bool WebViewIsBusy
        {
            get => Get<bool>();
            set => Set<bool>(value);
        }

        /// <summary>
        /// Toolbar button opacities are 1 when the action is available and 0.3 when it is dimmed.
        /// </summary>
        public double WebViewBackOpacity
        {
            get => Get<double>();
            set => Set<double>(value);
        }

        public double WebViewForwardOpacity
        {
            get => Get<double>();
            set => Set<double>(value);
        }

        public double WebViewResetOpacity
        {
            get => Get<double>();
            set => Set<double>(value);
        }

        public double WebViewReloadOpacity
        {
            get => Get<double>();
            set => Set<double>(value);
        }

        public ICommand WebViewBackCommand => new Command(async item => await WebViewBackCommandAsync());
        public ICommand WebViewForwardCommand => new Command(async item => await WebViewForwardCommandAsync());
        public ICommand WebViewResetCommand => new Command(async item => await WebViewResetCommandAsync());
        public ICommand WebViewReloadCommand => new Command(async item => await WebViewReloadCommandAsync());
        public ICommand WebViewBarTappedCommand => new Command(async item => await WebViewBarTappedCommandAsync());
        public ICommand BrowserLaunchCommand => new Command(async item => await BrowserLaunchCommandAsync());

        /// <summary>
        /// Supplied by the view to expose its WebView; the toolbar commands and visibility logic
        /// read and drive browsing history only through these delegates.
        /// </summary>
        public Func<bool> WebViewCanGoBack
        {
            get => Get<Func<bool>>();
            set => Set<Func<bool>>(value);
        }
        
        public Func<bool> WebViewCanGoForward
        {
            get => Get<Func<bool>>();
            set => Set<Func<bool>>(value);
        }

        public Func<Task> WebViewGoBack
        {
            get => Get<Func<Task>>();
            set => Set<Func<Task>>(value);
        }

        public Func<Task> WebViewGoForward
        {
            get => Get<Func<Task>>();
            set => Set<Func<Task>>(value);
        }

        public Func<Task> WebViewReload
        {
            get => Get<Func<Task>>();
            set => Set<Func<Task>>(value);
        }

        /// <summary>
        /// The title follows the first true flag in the order payment, bill delivery, autopay,
        /// wallet; for example, billDeliveryRequest and autoPayRequest both true gives the
        /// e-billing enroll title, and all flags false gives the generic external pay title.
        /// </summary>
        public ExternalPayPageViewModel(bool navigationTitleBarIsVisible = false, bool selectedPropertyViewIsVisible = false, string[] accountNumbers = null, bool paymentRequest = false, bool billDeliveryRequest = false, bool autoPayRequest = false, bool walletRequest = false)
        {
            // Defaults
            _resourceApi = new ResourceAPI(GlobalSettings.Instance.UserToken);

            NavigationTitleBarIsVisible = navigationTitleBarIsVisible;

            NavigationTitleBarVm = new NavigationTitleBarViewModel(true, null, null);

            Title = paymentRequest ? Resource.Mobile_BillingPaymentPage_TitleText : (billDeliveryRequest ? Resource.Mobile_EBillingEnrollPage_TitleText : (autoPayRequest ? Resource.Mobile_AutoPayEnrollPage_TitleText : (walletRequest ? Resource.Mobile_WalletManagePage_TitleText : Resource.Mobile_ExternalPayPage_PageTitle)));

            SelectedPropertyViewIsVisible = selectedPropertyViewIsVisible;
            // Tapping the property header calls PropertyTappedAsync, which opens the picker modal.
            SelectedPropertyViewModel = new PropertyViewModel(PropertyTappedAsync, null);

            // A null argument becomes an empty array so that RefreshPage's count check falls
            // through to the selected property.
            _accountNumbers = accountNumbers ?? new string[]{};
            _paymentRequest = paymentRequest;
            _billDeliveryRequest = billDeliveryRequest;
            _autoPayRequest = autoPayRequest;
            _walletRequest = walletRequest;

            // The message only flags a rebuild; the new URL is fetched on the next OnAppearing,
            // not immediately.
            MessagingCenter.Subscribe<GlobalSettings>(this, "PropertySelected", async x => await PropertySelectedAsync());
        }

        // Methods
        protected override async void OnAppearing(object sender, EventArgs e)
        {
            // Runs on every appearance. Exceptions from RefreshPage, such as the missing-URL
            // exception, become an alert, and the overlay is cleared either way.
            try
            {
                IsBusy = true;
                OverlayIsVisible = true;
                await RefreshPage();
            }
            catch (Exception ex)
            {
                await DisplayAlert(ex);
            }
            finally
            {
                OverlayIsVisible = false;
                IsBusy = false;
            }
        }

        /// <summary>
        /// Only marks the page stale; RefreshPage does the actual refetch.
        /// </summary>
        private Task PropertySelectedAsync()
        {
            _refreshNeeded = true;
            return Task.CompletedTask;
        }
        
        private async Task PropertyTappedAsync(PropertyViewModel vm)
        {
            try
            {
                IsBusy = true;

                // The picker is opened with two callbacks: selecting an item pops the modal and
                // forces a rebuild, while going back only pops it.
                await Navigation.PushModalAsync(new PropertySelectPage(new PropertySelectPageViewModel(false, true, PropertyTappedAsync_ItemSelected, PropertyTappedAsync_BackTapped)));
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
        /// Closes the picker first, then forces a rebuild so that the newly selected property's URL
        /// is fetched even if nothing else flagged a refresh.
        /// </summary>
        private async Task PropertyTappedAsync_ItemSelected(PropertyViewModel vm)
        {
            try
            {
                IsBusy = true;
                await Navigation.PopModalAsync(true);

                await RefreshPage(true);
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
        /// Closes the picker without refreshing, so the current portal page stays loaded.
        /// </summary>
        private async Task PropertyTappedAsync_BackTapped()
        {
            try
            {
                IsBusy = true;
                await Navigation.PopModalAsync(true);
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

        private void ExternalPayWebViewNavigatingCommandAsync(WebNavigatingEventArgs args)
        {
            // The cancel decision must be made before the event returns.
            var onPortalHost = BaseUriMatch(args.Url, _externalPaymentUrl);
            // Cancels navigation to any URL whose scheme or host differs from the fetched portal
            // URL. Before the first successful fetch the stored URL is null, Uri.TryCreate fails,
            // and every navigation is cancelled.
            if (!onPortalHost)
            {
                args.Cancel = true;
            }

            // The visibility updates are posted to the main thread because the event has to return
            // right away; args.Cancel is already set by then.
            Device.BeginInvokeOnMainThread(async () =>
            {
                try
                {
                    IsBusy = true;

                    // Monitor the browser navigation here, perhaps for use in showing/hiding views but we have to allow it 
                    if (onPortalHost) 
                    {
                        // Only navigation that stays on the portal host marks the WebView busy and
                        // dims every toolbar button.
                        await UpdateVisibilities(true);
                    }
                    
                    // Add 3 second delay to update after navigation completes
                    Device.StartTimer(TimeSpan.FromMilliseconds(3000), () => 
                    {
                        Device.BeginInvokeOnMainThread(async () =>
                        {
                            await UpdateVisibilities();
                        });
                        return false;
                    });
                }
                catch (Exception ex)
                {
                    // This runs from a WebView event on the main thread, so errors are logged to
                    // App Center with user information rather than shown as an alert.
                    Crashes.TrackError(ex, Helpers.CrashHelper.CaptureUserInformation());
                }
                finally
                {
                    IsBusy = false;
                }
            });
        }

        private void ExternalPayWebViewNavigatedCommandAsync(WebNavigatedEventArgs args)
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                try
                {
                    IsBusy = true;

                    // Monitor the browser navigation here
                    if (args.Result == WebNavigationResult.Success | args.Result == WebNavigationResult.Cancel)  
                    {
                        // ignore success or cancel status
                    }
                    else
                    {
                        // Any other result, such as a failure or timeout, sets the sticky flag,
                        // and UpdateVisibilities then hides the WebView and offers the browser
                        // launch.
                        _webViewFailuresDetected = true;
                    }

                    // Called on every navigated result so the busy state and button opacities set
                    // while navigating are recomputed.
                    await UpdateVisibilities();
                }
                catch (Exception ex)
                {
                    Crashes.TrackError(ex, Helpers.CrashHelper.CaptureUserInformation());
                }
                finally
                {
                    IsBusy = false;
                }
            });
        }

        private async Task WebViewBackCommandAsync()
        {
            try
            {
                IsBusy = true;
                
                // Does nothing to the history if the view has not supplied the delegate, but still
                // refreshes the toolbar.
                if (WebViewGoBack != null)
                {
                    await WebViewGoBack();
                }

                await UpdateVisibilities();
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
        
        private async Task WebViewForwardCommandAsync()
        {
            try
            {
                IsBusy = true;
                
                if (WebViewGoForward != null)
                {
                    await WebViewGoForward();
                }

                await UpdateVisibilities();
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

        private async Task WebViewResetCommandAsync()
        {
            try
            {
                IsBusy = true;
                
                // Walks the history back to its first page, so the portal's entry page is shown
                // again.
                await WebViewResetAsync();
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
        
        private async Task WebViewReloadCommandAsync()
        {
            try
            {
                IsBusy = true;

                await WebViewReload();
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
        /// Tapping the bar only recomputes the toolbar state, which also clears a busy state left
        /// over from navigation.
        /// </summary>
        private async Task WebViewBarTappedCommandAsync()
        {
            try
            {
                IsBusy = true;

                await UpdateVisibilities();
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
        
        private async Task BrowserLaunchCommandAsync()
        {
            try
            {
                IsBusy = true;
                
                // Opens the last fetched portal URL in the system browser with the shared launch
                // options.
                await Browser.OpenAsync(new Uri(_externalPaymentUrl), Helpers.BrowserHelper.DefaultBrowserLaunchOptions());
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
        
        // Helper methods
        private async Task RefreshPage(bool forceRebuildItems = false)
        {
            // Runs before any fetch so the panels match the current mode and failure state while
            // the request is in flight.
            await UpdateVisibilities();
            
            // Rebuilds on the first appearance, after a property is picked in the modal picker
            // (forceRebuildItems), after a PropertySelected message, or after a fetch that failed.
            // Otherwise only the footer padding is refreshed and the loaded portal page is kept.
            if (!_alreadyRun || forceRebuildItems || _refreshNeeded)
            {
                // Set flag 
                _alreadyRun = true;
                // Kept true until the URL is stored; if the fetch or the URL check throws, the
                // next RefreshPage rebuilds again instead of taking the padding-only branch.
                _refreshNeeded = true;

                // Pad Footer
                ExtraFooterPaddingIsVisible = HasNavigationBar;

                // Initialize SelectedPropertyView
                await SelectedPropertyViewModel.InitializeAsync(null);
                
                // Check if caller is configured with accountNumbers
                var accountNumbers = _accountNumbers;
                // Caller-supplied account numbers win. With none, the selected property's account
                // is used, and with no selected property the request goes out with the empty
                // array.
                if ((_accountNumbers?.Count() ?? 0) == 0)
                {
                    // Caller not configured with accountNumbers
                    if (GlobalSettings.Instance.SelectedProperty?.AccountNumber != null)
                    {
                        // Use the currently-selected property
                        accountNumbers = new string[] { GlobalSettings.Instance.SelectedProperty.AccountNumber };
                    }
                }
                
                // Make request for portal url 
                var externalPayInfo = await _resourceApi.GetExternalPayInfo(new GetExternalPayInfoRequest()
                {
                    AccountNumbers = accountNumbers,
                    PaymentRequest = _paymentRequest,
                    BillDeliveryRequest = _billDeliveryRequest,
                    AutoPayRequest = _autoPayRequest,
                    WalletRequest = _walletRequest
                });

                // Confirm we received a valid result
                if (string.IsNullOrWhiteSpace(externalPayInfo.ExternalPaymentUrl))
                {
                    // Caught by the calling handler and shown to the user as an alert.
                    throw new Exception(Resource.Mobile_ExternalPayPageViewModel_ExternalPaymentUrl_NotConfiguredOrNotSupported);
                }

                // Route to the portal url
                _externalPaymentUrl = externalPayInfo.ExternalPaymentUrl;
                _refreshNeeded = false;

                // Reset errors 
                _webViewFailuresDetected = false;
                
                // Support setting ExternalPaymentUrl for in-app WebView or external browser launch
                switch (GlobalSettings.Instance.UtilitySettings?.BillingPaymentSettings?.ExternalPayMode)
                {
                    // Nothing is loaded; UpdateVisibilities shows the feature-not-available panel
                    // for this mode.
                    case ExternalPayMode.None:
                        // do nothing
                        break;
                    case ExternalPayMode.Access:
                    case ExternalPayMode.OneStep:
                        // Cast a 'reset' in case AccountNumbers have changed
                        await WebViewResetAsync();
                        
                        // Load the WebView... which could break if WebView is open (if/when 'refreshNeeded' is true)
                        ExternalPaymentUrl = null;
                        // Clearing to null first makes the value change twice, so the WebView
                        // binding sees a new assignment even when the fetched URL matches the
                        // previous one.
                        ExternalPaymentUrl = _externalPaymentUrl;
                        break;
                    // The URL stays only in the private field, where the browser launch command
                    // reads it.
                    case ExternalPayMode.Launch:
                        // Per users can choose launch button below, though they will never see it if we don't update visibilities after an account switch (if/when 'refreshNeeded' is true)
                        break;
                }
            }
            else
            {
                // Pad Footer
                ExtraFooterPaddingIsVisible = HasNavigationBar;
            }
        }

        private async Task UpdateVisibilities(bool isNavigating = false)
        {
            // A detected WebView failure takes precedence over the configured mode until a later
            // fetch clears it.
            if (_webViewFailuresDetected)
            {
                WebViewIsVisible = false;
                WebViewBarIsVisible = false;
                BrowserLaunchIsVisible = true;
                FeatureNotAvailableIsVisible = false;
            }
            else
            {
                // Update visibilities
                switch (GlobalSettings.Instance.UtilitySettings?.BillingPaymentSettings?.ExternalPayMode)
                {
                    case ExternalPayMode.Access:
                    case ExternalPayMode.OneStep:
                        WebViewIsVisible = true;
                        WebViewBarIsVisible = true;
                        BrowserLaunchIsVisible = false;
                        FeatureNotAvailableIsVisible = false;
                        // While navigating, the page marks the WebView busy and dims every button,
                        // so no history action is offered mid-load.
                        if (isNavigating)
                        {
                            WebViewIsBusy = true;
                            WebViewBackOpacity = 0.3;
                            WebViewForwardOpacity = 0.3;
                            WebViewResetOpacity = 0.3;
                            WebViewReloadOpacity = 0.3;
                        }
                        else
                        {
                            WebViewIsBusy = false;
                            WebViewBackOpacity = WebViewCanGoBack() ? 1 : 0.3;
                            WebViewForwardOpacity = WebViewCanGoForward() ? 1 : 0.3;
                            // Reset is enabled exactly when Back is, because a reset is a series
                            // of back steps.
                            WebViewResetOpacity = WebViewCanGoBack() ? 1 : 0.3;
                            WebViewReloadOpacity = 1;
                        }

                        // Delay required to allow UI update to complete before returning (otherwise we see a flicker in display)
                        await Task.Delay(100);
                        break;

                    case ExternalPayMode.Launch:
                        WebViewIsVisible = false;
                        WebViewBarIsVisible = false;
                        BrowserLaunchIsVisible = true;
                        FeatureNotAvailableIsVisible = false;
                        break;

                    // A null settings chain or an unrecognized mode also lands here and shows the
                    // feature-not-available panel.
                    case ExternalPayMode.None:
                    default:
                        WebViewIsVisible = false;
                        WebViewBarIsVisible = false;
                        BrowserLaunchIsVisible = false;
                        FeatureNotAvailableIsVisible = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Compares only scheme and host; path, query and port are ignored, and any input that is
        /// not an absolute URL gives false.
        /// </summary>
        private bool BaseUriMatch(string url1, string url2)
        {
            // Validate responses
            bool result = false;
            if (Uri.TryCreate(url1, UriKind.Absolute, out Uri uri1) &&
                Uri.TryCreate(url2, UriKind.Absolute, out Uri uri2))
            {
                // absolute urls
                if (uri1.Scheme == uri2.Scheme &&
                    uri1.Host == uri2.Host)
                {
                    // scheme and host match
                    result = true;
                }
            }

            return result;
        }

        private async Task WebViewResetAsync()
        {
            // Steps back one page at a time and pauses one second after each step; for example, a
            // history three pages deep takes three back steps, about three seconds, and the loop
            // stops once the view reports it cannot go back.
            while (WebViewCanGoBack())
            {
                await WebViewGoBack();
                await Task.Delay(1000);
            }
        }
    }
}
