using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.Helpers;
using Microsoft.AppCenter.Crashes;
using Mobile.Helpers;
using Mobile.Models.Authorization;
using Mobile.Models.LocalCache;
using Mobile.Models.Weather;
using Mobile.Models.Widget;
using Mobile.Pages.Loading;
using Mobile.Services;
using Mobile.ViewModels.Base;
using Mobile.Views;
using Newtonsoft.Json;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Mobile.ViewModels
{
    /// <summary>
    /// The first page. It checks the client against the server and compares the server's app
    /// version with the installed one: any difference opens the store-update page (this page with
    /// UpdateType.AppStore). Otherwise it loads the settings kept from the last run and opens the
    /// utility list on a first start, or the sign-in page when a utility is kept. A failure shows
    /// its message with a retry button.
    /// </summary>
    public class LoadingPageViewModel : ViewModelBase
    {
        private readonly UpdateType _updateType;

        public LoadingPageViewModel(UpdateType updateType = UpdateType.None)
        {
            _updateType = updateType;
        }

        #region Properties

        public Color SplashScreenBackgroundColor => Constants.SplashScreenBackgroundColor;

        public bool ErrorMessageIsVisible
        {
            get => Get<bool>(false);
            set => Set(value);
        }

        public string ErrorMessageText
        {
            get => Get<string>();
            set => Set(value);
        }

        public ICommand RetryCommand => new Command(async () => await StartAsync());

        #endregion

        protected override async void OnAppearing(object sender, EventArgs e)
        {
            await StartAsync();
        }

        private async Task StartAsync()
        {
            bool storeUpdateNeeded = false;

            try
            {
                IsBusy = true;
                ErrorMessageIsVisible = false;
                ErrorMessageText = null;

                var api = new ResourceAPI();
                await api.ClientUpgradeCheck();
                VersionInfo versionInfo = await api.GetVersionInfo();

                if (versionInfo.VersionNumber != VersionTracking.CurrentVersion)
                {
                    if (_updateType == UpdateType.AppStore)
                    {
                        storeUpdateNeeded = true;
                        ErrorMessageText = $"{Resource.Mobile_RequestProvider_ClientUpgradeRequiredPrompt_Title}{Environment.NewLine}{Resource.Mobile_RequestProvider_ClientUpgradeRequiredPrompt_Detail}";
                        ErrorMessageIsVisible = true;
                    }
                    else
                    {
                        Application.Current.MainPage = new LoadingPage(UpdateType.AppStore);
                    }
                }
                else
                {
                    await LoadKeptSettingsAsync();

                    if (await SecureStorage.GetAsync("utility") == null)
                    {
                        Application.Current.MainPage = new CustomNavigationPage(new UtilitySelectPage(new UtilitySelectViewModel()));
                    }
                    else
                    {
                        // A kept token with biometrics on signs in by fingerprint.
                        OpenLoginPage(GlobalSettings.Instance.UseBioMetrics == true && GlobalSettings.Instance.UserToken != null);
                    }
                }
            }
            catch (Exception ex)
            {
                Crashes.TrackError(ex, CrashHelper.CaptureUserInformation());
                ErrorMessageText = $"{Resource.Mobile_LoadingPage_TroubleStartingApp}{Environment.NewLine}{ex.Message}";
                ErrorMessageIsVisible = true;
            }
            finally
            {
                IsBusy = false;
            }

            if (storeUpdateNeeded)
            {
                await PromptStoreUpdateAsync();
            }
        }

        /// <summary>
        /// Opens the sign-in page of the kept utility, checking the fingerprint first when asked.
        /// </summary>
        private async void OpenLoginPage(bool validateBioMetrics)
        {
            try
            {
                // The fingerprint sign-in starts as the page opens, before the page loads the kept
                // utility itself, and it needs the utility: load it first.
                if (validateBioMetrics)
                    await GlobalSettings.Instance.RefreshUtilityInfoAndSettings();

                Application.Current.MainPage = new CustomNavigationPage(new LoginPage(new LoginViewModel(), validateBioMetrics));
            }
            catch (Exception ex)
            {
                await DisplayAlert(ex);
            }
        }

        /// <summary>
        /// Offers to open this app's page in the device's store.
        /// </summary>
        private async Task PromptStoreUpdateAsync()
        {
            var brandSettingsInfo = BrandedAppHelper.GetBrandSettingsInfo(Constants.BrandUtilityId);

            string storeDescription = Device.RuntimePlatform == Device.iOS ? Resource.Mobile_RequestProvider_ClientUpgradeRequiredPrompt_DeviceStoreDesc_AppleAppStore
                : Device.RuntimePlatform == Device.Android ? Resource.Mobile_RequestProvider_ClientUpgradeRequiredPrompt_DeviceStoreDesc_GooglePlayStore
                : Resource.Mobile_RequestProvider_ClientUpgradeRequiredPrompt_DeviceStoreDesc_NotRecognized;
            string storeUri = Device.RuntimePlatform == Device.iOS ? brandSettingsInfo?.AppleAppStoreUri
                : Device.RuntimePlatform == Device.Android ? brandSettingsInfo?.GooglePlayStoreUri
                : null;

            if (storeUri == null)
            {
                return;
            }

            if (await DisplayAlert(Resource.Mobile_RequestProvider_ClientUpgradeRequiredPrompt_Title, $"{Resource.Mobile_RequestProvider_ClientUpgradeRequiredPrompt_QuestionToUpgrade} ({storeDescription})", Resource.Global_Text_Yes, Resource.Global_Text_No))
            {
                await Browser.OpenAsync(new Uri(storeUri), BrowserHelper.DefaultBrowserLaunchOptions());
            }
        }

        /// <summary>
        /// Reads back what GlobalSettings kept in secure storage on the last run.
        /// </summary>
        private static async Task LoadKeptSettingsAsync()
        {
            var settings = GlobalSettings.Instance;

            settings.UserToken = await ReadAsync<UserToken>("user_token");
            settings.UseBioMetrics = await ReadAsync<bool?>("use_biometrics");
            settings.ShowWeather = await ReadAsync<bool?>("chart_showweather");
            settings.SelectedWeatherMeasureType = await ReadAsync<WeatherMeasureType?>("selected_weathermeasuretype");
            settings.PinnedWidgets = await ReadAsync<List<PinnedWidget>>("pinnedwidgets");
            settings.DeviceNickname = await SecureStorage.GetAsync("DeviceNickname");

            var selectedPropertyIdCache = await ReadAsync<SelectedPropertyIdCache>("selected_property_id_cache");
            if (selectedPropertyIdCache != null)
            {
                await settings.SetSelectedPropertyIdCache(selectedPropertyIdCache);
            }
        }

        private static async Task<T> ReadAsync<T>(string key)
        {
            var json = await SecureStorage.GetAsync(key);
            return json == null ? default : JsonConvert.DeserializeObject<T>(json);
        }
    }
}
