using Microsoft.AppCenter.Crashes;
using ELLEDEX.Globalization.Resources;
using Mobile.Helpers;
using Mobile.Models;
using Mobile.Models.Utility;
using Mobile.UITest.Lib.Models;
using Mobile.ViewModels;
using Mobile.ViewModels.Controls;
using OneSignalSDK.Xamarin.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.AndroidSpecific;
using TabbedPageSelectedPos = Xamarin.Forms.PlatformConfiguration.AndroidSpecific.ToolbarPlacement;
using ELLEDEX.Shared.DataModel.Enumerations;

namespace Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MasterPageDetail : Xamarin.Forms.TabbedPage
    {
        #region Member Variables
        Page _exploreNavPage;
        Page _billingNavPage;
        Page _usageNavPage;
        Page _alertsNavPage;
        Page _launchNavPage;
        Page _outageNavPage;
        Page _actionChallengeNavPage;

        Page _explorePage;
        Page _billingPage;
        Page _usagePage;
        Page _alertsPage;
        Page _launchWebPage;
        Page _outagePage;
        Page _actionChallengePage;

        bool _explorePageIsLoaded;
        bool _billingPageIsLoaded;
        bool _usagePageIsLoaded;
        bool _alertsPageIsLoaded;
        bool _launchWebPageIsLoaded;
        bool _outagePageIsLoaded;
        bool _actionChallengePageIsLoaded;

        bool _showBillingTab; // If true Bill tab will be rendered.
        bool _tabsForSecondaryUser; // Whether the tabs were worked out for a granted property.

        List<Page> _breadcrumbTrail; // breadcrumb trail of tabs
        #endregion

        #region Constructors
        public MasterPageDetail(MasterPageDetailViewModel vm)
        {
            _breadcrumbTrail = new List<Page>();
            InitializeComponent();

            // Only a context not already set by the XAML is replaced. Without one, the title bar
            // binding has nothing to bind to.
            if (BindingContext == null)
            {
                BindingContext = vm ?? new MasterPageDetailViewModel(); // Not setting this will cause the bindings not to work
            }
            vm?.BindToPage(this);

            // Places the tabs at the bottom on Android.
            On<Android>().SetToolbarPlacement(TabbedPageSelectedPos.Bottom);

            _exploreNavPage = new CustomNavigationPage(new TabPage())
            { 
                Title = Resource.Mobile_MasterPageDetail_Explore,
                IconImageSource = "compass_regular.png",
                Padding = new Thickness(0, 0, 0, 0)
            };

            _billingNavPage = new CustomNavigationPage(new TabPage())
            {
                Title = Resource.Mobile_MasterPageDetail_Billing,
                IconImageSource = "file_invoice_dollar_solid.png",
                Padding = new Thickness(0, 0, 0, 0)
            };

            _usageNavPage = new CustomNavigationPage(new TabPage())
            {
                Title = Resource.Mobile_MasterPageDetail_Usage,
                IconImageSource = "chart_bar_regular.png",
                Padding = new Thickness(0, 0, 0, 0)
            };

            _alertsNavPage = new CustomNavigationPage(new TabPage())
            {
                Title = Resource.Mobile_MasterPageDetail_Alerts,
                IconImageSource = "alerts_page_icon.png",
                Padding = new Thickness(0, 0, 0, 0)
            };

            _launchNavPage = new CustomNavigationPage(new TabPage())
            {
                Title = Resource.Mobile_MasterPageDetail_Website,
                IconImageSource = "external_link_alt.png",
                Padding = new Thickness(0, 0, 0, 0)
            };

            _outageNavPage = new CustomNavigationPage(new TabPage())
            {
                Title = Resource.Mobile_MasterPageDetail_Outage,
                IconImageSource = "reportoutage_page_icon.png",
                Padding = new Thickness(0, 0, 0, 0)
            };

            _actionChallengeNavPage = new CustomNavigationPage(new TabPage())
            {
                Title = GlobalSettings.Instance.UtilitySettings?.ActionChallengeSettings?.HasActionChallengeCause == true
                    ? Resource.Mobile_MasterPageDetail_SaveToGive
                    : Resource.Mobile_MasterSideMenuPage_ActionsMenuTitle,
                IconImageSource = "savetogive_page_icon.png",
                Padding = new Thickness(0, 0, 0, 0)
            };

            // Must run after every nav page exists and before ProcessDeepLinks, which reads
            // _showBillingTab.
            RefreshVisibleTabs();

            //Change tab bar color
            BarBackgroundColor = Xamarin.Forms.Application.Current.RequestedTheme == OSAppTheme.Light 
                ? Color.WhiteSmoke 
                : Color.Black;

			// Subscribed only after RefreshVisibleTabs, so the initial selection made while adding
			// children does not trigger a load. OnAppearing loads the first tab instead.
			CurrentPageChanged += async (object s, EventArgs e) => await MasterPageDetail_CurrentPageChanged(s, e);

            // Subscribe to push notification events
            MessagingCenter.Subscribe<NotificationOpenedResult>(this, "PushNotificationOpened", async x => await PushNotificationOpenedAsync());

            // Subscribe to order outages from action challenge details screen
            MessagingCenter.Subscribe<MasterPageViewModel>(this, "SwitchToReportOutage", async x => await SwitchtoReportOutageAsync());

            // A property chosen after the tabs were built (the first sign-in's) may be reached through a grant.
            MessagingCenter.Subscribe<GlobalSettings>(this, "PropertySelected", x => { if (_tabsForSecondaryUser != SecondaryUserHelper.IsSecondaryUser()) RefreshVisibleTabs(); });

            ProcessDeepLinks();
        }
        protected override async void OnAppearing()
        {
            // Loads the tab that is selected when the page first appears, since no
            // CurrentPageChanged is raised for that initial selection.
            await CheckToLaunchTabPageOnDemand();
        }
        #endregion

        #region Event Override/ Overload Functions
        async Task MasterPageDetail_CurrentPageChanged(object sender, EventArgs e)
        {
            await CheckToLaunchTabPageOnDemand();
        }
        #endregion

        #region Functions

        /// <summary>
        /// Switches to the billing tab when a pending deep link is billing related
        /// </summary>
        void ProcessDeepLinks()
        {
            try
            {
                if (DeepLinkHelper.IsBillingRelated())
                {
                    if (_showBillingTab)
                    {
                        CurrentPage = _billingNavPage;
                        // Nothing past the tab reads the link, so it is handled here; kept, it
                        // would switch every later main screen to billing again.
                        DeepLinkHelper.MarkAsProcessed();
                    }
                    else
                    {
                        // We are marking it as processed if no-permission even after a deeplink has come
                        // We are not inspecting the deeplink here because this is system requesting us to open the billing tab
                        // We are not going to pass it onto the next screen
                        // and there is no reason for us to continue
                        DeepLinkHelper.MarkAsProcessed();
                    }
                }
            }
            catch (Exception ex)
            {
                // Deep link errors are reported to App Center and swallowed, so construction of
                // the page continues.
                var dict = CrashHelper.CaptureUserInformation();
                Crashes.TrackError(ex, dict);
            }
        }

        public void SwitchToUsageTab(object navigationData)
        {
            // If the page already exists, it is reused and told to reinitialize with the new data.
            // Setting CurrentPage below loads it into the tab if this is the tab's first visit.
            if (_usagePage == null)
            {
                _usagePage = new UsagePage(navigationData);
            }
            else
            {
                var page = (UsagePage)_usagePage;
                var vm = (UsagePageViewModel)page.BindingContext;
                vm.NavigationData = navigationData;
                vm.ForceInitialize = true;
            }

            CurrentPage = _usageNavPage;
        }

        void RefreshVisibleTabs() {
            UtilitySettings utilitySettings = GlobalSettings.Instance.UtilitySettings;

            //Determine that the tabs should be shown based on feature flag
            _showBillingTab = utilitySettings?.BillingPaymentSettings?.ShowBillingTab == true && SecondaryUserHelper.HasSecondaryPermission(SecondaryPermission.Financial);
            // Usage depends only on the secondary permission. Billing also requires the utility's
            // setting, while outage and actions are hidden for every secondary user.
            bool showUsageTab = SecondaryUserHelper.HasSecondaryPermission(SecondaryPermission.Usage);
            bool showOutageTab = utilitySettings?.OutageSettings?.OutageReportingEnabled == true && !SecondaryUserHelper.IsSecondaryUser();
            bool showActionChallenge = utilitySettings?.ActionChallengeSettings?.ActionsEnabled == true && !SecondaryUserHelper.IsSecondaryUser();

            _tabsForSecondaryUser = SecondaryUserHelper.IsSecondaryUser();

            // Clear it out.
            Children.Clear();

            Children.Add(_exploreNavPage);

            if (_showBillingTab)
            {
                Children.Add(_billingNavPage);
            }

            if (showUsageTab)
            {
                Children.Add(_usageNavPage);
            }

            Children.Add(_alertsNavPage);

            if (showOutageTab)
            {
                Children.Add(_outageNavPage);
            }

            //actionChallenge should only show when less than 5 tabs, or it replaces the website tab
            if(Children.Count < 5 && showActionChallenge)
            {
                Children.Add(_actionChallengeNavPage);
            }

            // Show the website tab if there are less than 5 tabs
            if (Children.Count < 5)
            {
                Children.Add(_launchNavPage);
            }
        }
        Task PushNotificationOpenedAsync()
        {
            // A main screen left behind by a sign-out may still be subscribed: only the one the
            // app shows takes the link.
            Element top = this;
            while (top.Parent is Page parent)
                top = parent;

            if (top == Xamarin.Forms.Application.Current?.MainPage)
                ProcessDeepLinks();

            return Task.CompletedTask;
        }

        Task SwitchtoReportOutageAsync()
        {
            if (_outageNavPage != null)
            {
                CurrentPage = _outageNavPage;
            }
            return Task.CompletedTask;
        }

        /// <summary>
        /// Called from both OnAppearing and CurrentPageChanged, so the same tab can be added to the
        /// trail twice in a row. MoveBack skips entries equal to the current page, so these
        /// duplicates are harmless.
        /// </summary>
        public async Task CheckToLaunchTabPageOnDemand()
        {
            // Keep track of where they have been
            _breadcrumbTrail.Add(CurrentPage);

            if (_exploreNavPage != null && CurrentPage == _exploreNavPage)
            {
                if (_explorePageIsLoaded == false)
                {
                    // The flag is set before the await so that a second call arriving while
                    // PushAsync is still running does not push the page again.
                    _explorePageIsLoaded = true; // Only do this ONCE!
                    _explorePage = _explorePage ?? new ExplorePage(new ExplorePageViewModel());
                    await _exploreNavPage.Navigation.PushAsync(_explorePage, false);
                    // Pushing first and then removing the placeholder TabPage at index 0 makes the
                    // real page the root of the tab's stack. That way the tab shows no back arrow,
                    // and the hardware back button falls through to MoveBack.
                    _exploreNavPage.Navigation.RemovePage(_exploreNavPage.Navigation.NavigationStack[0]);
                }
            }

            if (_billingNavPage != null && CurrentPage == _billingNavPage)
            {
                if (_billingPageIsLoaded == false)
                {
                    _billingPageIsLoaded = true; // Only do this ONCE!
                    _billingPage = _billingPage ?? new BillingPage();
                    await _billingNavPage.Navigation.PushAsync(_billingPage, false);
                    _billingNavPage.Navigation.RemovePage(_billingNavPage.Navigation.NavigationStack[0]);
                }
            }

            if (_usageNavPage != null && CurrentPage == _usageNavPage)
            {
                if (_usagePageIsLoaded == false)
                {
                    _usagePageIsLoaded = true; // Only do this ONCE!
                    // SwitchToUsageTab may already have created the page with navigation data
                    // before the tab was first shown. The ?? keeps that instance rather than
                    // replacing it.
                    _usagePage = _usagePage ?? new UsagePage(null);
                    await _usageNavPage.Navigation.PushAsync(_usagePage, false);
                    _usageNavPage.Navigation.RemovePage(_usageNavPage.Navigation.NavigationStack[0]);
                }
            }

            if (_alertsNavPage != null && CurrentPage == _alertsNavPage)
            {
                if (_alertsPageIsLoaded == false)
                {
                    _alertsPageIsLoaded = true; // Only do this ONCE!
                    _alertsPage = _alertsPage ?? new AlertsPage(new AlertsPageViewModel());
                    await _alertsNavPage.Navigation.PushAsync(_alertsPage, false);
                    _alertsNavPage.Navigation.RemovePage(_alertsNavPage.Navigation.NavigationStack[0]);
                }
            }

            if (_launchNavPage != null && CurrentPage == _launchNavPage)
            {
                if (_launchWebPageIsLoaded == false)
                {
                    _launchWebPageIsLoaded = true; // Only do this ONCE!
                    _launchWebPage = _launchWebPage ?? new LaunchWebPage(new LaunchWebPageViewModel());
                    await _launchNavPage.Navigation.PushAsync(_launchWebPage, false);
                    _launchNavPage.Navigation.RemovePage(_launchNavPage.Navigation.NavigationStack[0]);
                }
            }

            if (_outageNavPage != null && CurrentPage == _outageNavPage)
            {
                if (_outagePageIsLoaded == false)
                {
                    _outagePageIsLoaded = true; // Only do this ONCE!
                    var settings = GlobalSettings.Instance.UtilitySettings;
                    
                    // With a map URL the outage center is shown; otherwise the report form opens
                    // directly as the tab's root.
                    if (!string.IsNullOrWhiteSpace(settings.OutageSettings.OutageMapUrl))
                    {
                        // only show OutageCenterPage when OutageMapUrl is there, otherwise show ReportOutagePage directly
                        _outagePage = _outagePage ?? new OutageCenterPage(new OutageCenterPageViewModel { HasNavigationBar = false });
                       
                    }
                    else 
                    {
                        _outagePage = _outagePage ?? new ReportOutagePage(new ReportOutagePageViewModel(false) { HasNavigationBar = false });
                    }

                    await _outageNavPage.Navigation.PushAsync(_outagePage, false);
                    _outageNavPage.Navigation.RemovePage(_outageNavPage.Navigation.NavigationStack[0]);
                }
            }

            if (_actionChallengeNavPage != null && CurrentPage == _actionChallengeNavPage)
            {
                if (_actionChallengePageIsLoaded == false)
                {
                    _actionChallengePageIsLoaded = true; // Only do this ONCE!
                    _actionChallengePage = _actionChallengePage ?? new ActionChallengePage(new ActionChallengePageViewModel { HasNavigationBar = false });
                    await _actionChallengeNavPage.Navigation.PushAsync(_actionChallengePage, false);
                    _actionChallengeNavPage.Navigation.RemovePage(_actionChallengeNavPage.Navigation.NavigationStack[0]);
                }
            }
        }

        protected override bool OnBackButtonPressed()
        {
            // The base handler returns true when the current tab's own navigation stack popped a
            // page. Otherwise the press steps back through visited tabs and is always reported as
            // handled.
            if (base.OnBackButtonPressed())
            {
                return true;
            }
            else
            {
                MoveBack();
                return true;
            }
        }

        void MoveBack()
        {
            // With fewer than two entries there is nowhere to go back to, so the press is consumed
            // and nothing changes.
            if (_breadcrumbTrail.Count >= 2)
            {// Two is the minimum (It assumes that the one on the bottom should still be visited
                // Walks from the newest entry backwards, dropping each one until it finds a page
                // that differs from the current tab. Setting CurrentPage raises
                // CurrentPageChanged, which appends that page to the trail again. Example: trail
                // [Explore, Billing, Billing], current Billing, lands on Explore with trail
                // [Explore].
                for (int i = _breadcrumbTrail.Count - 1; i >= 0; i--)
                {
                    var p = _breadcrumbTrail[i];
                    _breadcrumbTrail.RemoveAt(i); // Always remove the last one (it will never be forward)
                    if (CurrentPage != p)
                    {// Don't set it to the current value - it will cause problems
                        CurrentPage = p;
                        break;
                    }
                }
            }
        }
        #endregion
    }
}
