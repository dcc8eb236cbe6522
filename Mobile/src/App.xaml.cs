/*
 * Sets up the Xamarin.Forms application. The constructor prepares the local SQLite store and shows
 * a loading page. Start-up registers the biometric and push-notification helpers. Resume compares
 * the server-reported version with the installed one. Going to background uploads pending offline
 * responses and refreshes surveys, but only when the shared GlobalSettings.Instance says the
 * selected utility has offline use enabled.
 */
using System;
using System.Diagnostics;
using System.Linq;
using ELLEDEX.Shared.DataModel.Contracts.Utility;
using ELLEDEX.Shared.DataModel.Helpers;
using Mobile.Helpers;
using Mobile.OnlineOffline;
using Mobile.Pages.Loading;
using Mobile.Services;
using Mobile.Views;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class App : Application
    {
        public static Action<bool> ProcessStartupRequest;


        /// <summary>
        /// Raised on resume with a null sender, and only when the server version equals the
        /// installed version; when they differ, the loading page for an app-store update is shown
        /// instead and subscribers are not called.
        /// </summary>
        public static event EventHandler CodePush;

        /// <summary>
        /// The main screen's side menu and tabs (MasterTitlePage), the main page itself or the
        /// newest one on its navigation stack; null before sign-in.
        /// </summary>
        public static FlyoutPage MasterDetailPage => Current?.MainPage as FlyoutPage ?? Current?.MainPage?.Navigation.NavigationStack.OfType<FlyoutPage>().LastOrDefault();

        public App()
        {
            InitializeComponent();

            SqliteService.Initialize();

            MainPage = new LoadingPage();

        }

        protected override void OnStart()
        {
            Debug.WriteLine("in App:OnStart()");
            // Runs the same offline upload and survey refresh that going to background does, so
            // pending responses are also sent at launch.
            OnSleep();
            BioMetricHelper.RegisterPlatformSpecifics();
            OneSignalHelper.Initialize();
        }

        protected override async void OnResume()
        {
            ResourceAPI api = new ResourceAPI();
            VersionInfo versionInfo = await api.GetVersionInfo();

            // Versions are compared as exact strings, so "1.2" and "1.2.0" count as different and
            // lead to the app-store loading page.
            if (versionInfo.VersionNumber == VersionTracking.CurrentVersion)
            {
                CodePush?.Invoke(null, new EventArgs());
            }
            else
            {
                MainPage = new LoadingPage(UpdateType.AppStore);
            }
        }

        protected override void OnSleep()
        {
            Debug.WriteLine("in App:OnSleep()");

            // A null UtilitySettings, as before any utility is chosen, counts as offline disabled.
            if (GlobalSettings.Instance.UtilitySettings?.OfflineEnabled ?? false)
            {
                // Failures are only written to the debug log, so neither OnSleep nor the OnStart
                // call to it throws from this block.
                try
                {
                    OfflineDataQuery.UploadPendingResponses();
                    OfflineDataQuery.RefreshSurveys();
                }
                catch (Exception ex)
                {
                    Debug.WriteLine("*** in App:OnSleep(), exception getting surveys: " + ex.Message);
                }
            }
        }
    }
}
