/*
 * Lets the user pick a utility before signing in, unless BrandHelper reports a branded app. In
 * that case the page goes straight to the login page for Constants.BrandUtilityId. Both page
 * appearance and pull-to-refresh run RefreshPage. A failure on appearance is tracked and shown
 * inline, while a failure on refresh goes to an alert. Tapping an item either offers the utility's
 * store app or resets session state and opens login for that utility.
 */
using Microsoft.AppCenter.Crashes;
using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.Helpers;
using Mobile.Helpers;
using Mobile.Models.Utility;
using Mobile.Services;
using Mobile.UITest.Lib.Models;
using Mobile.ViewModels.Base;
using Mobile.ViewModels.Items;
using Mobile.Views;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Mobile.ViewModels
{
    public class UtilitySelectViewModel : ViewModelBase
    {
        public UtilitySelectViewModel()
        {
            // No user token is passed to this API client.
            _resourceApi = new ResourceAPI(null);
        }

        #region Properties

        public readonly ResourceAPI _resourceApi;

        #region UI Specific

        public bool ValdeToTitleViewIsVisible
        {
            get => Get<bool>(false);
            set => Set(value);
        }

        public bool ListViewIsVisible
        {
            get => Get<bool>(false);
            set => Set(value);
        }

        public bool RefreshViewIsRefreshing
        {
            get => Get<bool>(false);
            set => Set(value);
        }

        public ObservableCollection<UtilitySelectItemViewModel> UtilityOptions
        {
            get => Get<ObservableCollection<UtilitySelectItemViewModel>>(new ObservableCollection<UtilitySelectItemViewModel>());
            set => Set(value);
        }
        #endregion

        #region Commands

        public ICommand RefreshViewCommand
        {
            get => new Command(async (item) => await RefreshViewAsync());
        }

        public ICommand ItemTappedCommand
        {
            get => new Command<UtilitySelectItemViewModel>(async (item) => await ItemTappedAsync(item));
        }
        #endregion

        #region ErrorResults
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
        #endregion
        #endregion

        #region Events

        /// <summary>
        /// An async void event handler, so every exception must be caught here. A failure is
        /// reported through AppCenter Crashes with the captured user information and shown in the
        /// page's inline error area rather than an alert.
        /// </summary>
        protected override async void OnAppearing(object sender, EventArgs e)
        {
            try
            {
                IsBusy = true;
                await RefreshPage();
            }
            catch (Exception ex)
            {
                Crashes.TrackError(ex, CrashHelper.CaptureUserInformation());
                ErrorMessageText = string.Format(Resource.Mobile_UtilitySelectViewModel_Error, Environment.NewLine, Environment.NewLine, ex.Message);
                ErrorMessageIsVisible = true;
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Branded-app settings are looked up only when BrandHelper reports no branded app;
        /// otherwise brandSettingsInfo is null and the tap falls through to the login branch.
        /// </summary>
        private async Task ItemTappedAsync(UtilitySelectItemViewModel item)
        {
            try
            {
                this.IsBusy = true;

                // Now that we know what utility was selected, the scenario below will check if this utility has in-app store branded app link.
                // If so, alert users that there is a branded app that can be downloaded or updated. Else, send users to the login page.
                BrandedAppHelper.BrandSettingsInfo brandSettingsInfo = BrandHelper.BrandedAppDetected() == false ? BrandedAppHelper.GetBrandSettingsInfo(item?.UtilityInfo?.Id) : null;
                if (brandSettingsInfo?.HasBrandedAppInAppStore ?? false)
                {
                    brandSettingsInfo = BrandedAppHelper.GetBrandSettingsInfo(item?.UtilityInfo?.Id);
                    bool isDownloadNow = await this.DisplayAlert(Resource.Mobile_AppStoreAppAvailable_PromptTitle, Resource.Mobile_AppStoreAppAvailable_PromptMessage, Resource.Global_Text_Yes, Resource.Global_Text_No);
                    // Declining leaves the user on this page with no navigation; accepting opens
                    // the iOS or Android store link matching the running platform.
                    if (isDownloadNow)
                    {
                        Uri uri = Device.RuntimePlatform == Device.iOS ? new Uri(brandSettingsInfo.AppleAppStoreUri) : Device.RuntimePlatform == Device.Android ? new Uri(brandSettingsInfo.GooglePlayStoreUri) : null;
                        await Browser.OpenAsync(uri, BrowserHelper.DefaultBrowserLaunchOptions());
                    }

                    brandSettingsInfo = null;
                }

                else
                {
                    // redirect to login page.
                    GlobalSettings.Instance.ResetSessionState();
                    // Session state is reset before the new login page becomes the root, so
                    // nothing from an earlier session carries over to the chosen utility.
                    Application.Current.MainPage = new CustomNavigationPage(new LoginPage(new LoginViewModel(item?.UtilityInfo?.Id)));
                }
            }
            catch (Exception ex)
            {
                await DisplayAlert(ex);
            }
            finally
            {
                this.IsBusy = false;
            }
        }

        /// <summary>
        /// The finally block clears the refresh indicator whether RefreshPage succeeds or throws;
        /// errors here appear as an alert instead of the inline message.
        /// </summary>
        private async Task RefreshViewAsync()
        {
            try
            {
                await this.RefreshPage();
            }
            catch (Exception ex)
            {
                await DisplayAlert(ex);
            }
            finally
            {
                this.RefreshViewIsRefreshing = false;
            }
        }
        #endregion

        /// <summary>
        /// Clears any earlier inline error first, so a successful retry hides a message left by a
        /// previous failure.
        /// </summary>
        private async Task RefreshPage()
        {
            this.ErrorMessageIsVisible = false;
            this.ErrorMessageText = null;

            // This page's utility options are all unbranded utility information. We only want to display a branded one.
            if (BrandHelper.BrandedAppDetected())
            {
                this.ValdeToTitleViewIsVisible = false;
                this.ListViewIsVisible = false;
                Application.Current.MainPage = new CustomNavigationPage(new LoginPage(new LoginViewModel(Constants.BrandUtilityId)));
            }
            else
            {
                this.ValdeToTitleViewIsVisible = true;
                this.ListViewIsVisible = true;

                UtilityInfo[] utilityInfos = await _resourceApi.GetUtilities();
                // A null response becomes an empty array, so the list shows no items instead of
                // failing.
                UtilityInfo[] utilityInformation = utilityInfos ?? new UtilityInfo[] { };

                // We should sort out the resulting utilities by Name so that the UI doesn't bounce around.
                utilityInformation = utilityInformation.OrderBy(u => u.Name).ToArray();

                // Each item gets an automation id made of AutomationIds.UtilityItem, an underscore
                // and the utility's Id; for Id 7 the suffix is _7. The lazy Select is run once,
                // when the ObservableCollection constructor copies it.
                var itemVms = utilityInformation.ToList().Select(x => new UtilitySelectItemViewModel
                {
                    AutomationId = $"{AutomationIds.UtilityItem}_{x.Id}",
                    UtilityInfo = x
                });

                // Assigns a whole new collection instead of editing the old one, so the bound list
                // receives a single property change for the property set.
                this.UtilityOptions = new ObservableCollection<UtilitySelectItemViewModel>(itemVms);
            }
        }
    }
}
