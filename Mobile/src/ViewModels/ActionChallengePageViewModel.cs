/*
 * Drives a page where the selected property either enrolls in the current action challenge through
 * a four-step wizard or, once enrolled, follows it across three tabs. Almost every user event sets
 * IsBusy, does its work and then calls RefreshPage. RefreshPage resets the wizard when the
 * globally selected property has changed, fetches the active challenge and the group's newest
 * cause record, and then picks one of three layouts. With causes but no enrollment it builds the
 * about, cause-select and survey sections; with an enrollment it fills the community progress, my
 * actions and about tabs; with no causes it shows only the actions tab. State carried between
 * refreshes lives in _activeActionChallengeItem, _activeMeterGroupActionChallengeCauseItem and
 * _alreadyRun.
 */
using ELLEDEX.Shared.DataModel.Contracts.ActionChallenge;
using ELLEDEX.Shared.DataModel.Enumerations;
using ELLEDEX.Shared.DataModel.Enumerations.ActionChallenge;
using Microsoft.AppCenter.Crashes;
using Mobile.Helpers;
using Mobile.Models.ActionChallenge;
using Mobile.Services;
using Mobile.ViewModels.Base;
using Mobile.ViewModels.Controls;
using Mobile.ViewModels.Items;
using Mobile.Views;
using ELLEDEX.Globalization.Resources;
using Syncfusion.SfChart.XForms;
using Syncfusion.SfDataGrid.XForms;
using Syncfusion.SfListView.XForms;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using static ELLEDEX.Globalization.Resources.Resource;

namespace Mobile.ViewModels
{
    public class ActionChallengePageViewModel : ViewModelBase
    {
        #region Fields and Properties

        /// <summary>
        /// Created once in the constructor with the user token held at that moment; every
        /// challenge, cause, action, completion and favorite request on this page goes through it.
        /// </summary>
        readonly ResourceAPI _resourceApi;
        /// <summary>
        /// Reassigned on every RefreshPage to the first challenge that is Active and whose optional
        /// start and end dates include today, or null when none qualifies; UpdateMyActionsTab reads
        /// its Id.
        /// </summary>
        IActionChallengeItem _activeActionChallengeItem;
        /// <summary>
        /// Newest cause record of the selected group by CreatedDate. It is only reassigned when the
        /// response status is Success, so a failed fetch keeps the previous value; a non-null value
        /// is what RefreshPage treats as enrolled.
        /// </summary>
        IMeterGroupActionChallengeCauseItem _activeMeterGroupActionChallengeCauseItem;

        // Wizard Step Keys
        private const string UNENROLLED_ABOUT_STATE = "UNENROLLED_ABOUT_STATE";
        /// <summary>
        /// These keys are compared with WizardBarVm.CurrentKey to choose which pre-enrollment
        /// section is visible; the order of the steps comes from BuildWizardStepItems, not from the
        /// order of these constants.
        /// </summary>
        private const string UNENROLLED_CAUSESELECT_STATE = "UNENROLLED_CAUSESELECT_STATE";
        private const string UNENROLLED_SURVEY_STATE = "UNENROLLED_SURVEY_STATE";
        private const string UNENROLLED_PENDING_STATE = "UNENROLLED_PENDING_STATE";
        private const string ENROLLED_STATE = "ENROLLED_STATE";

        #region Common

        public NavigationTitleBarViewModel NavigationTitleBarVm { get; set; }
        /// <summary>
        /// Defaults to true; the first or any forced RefreshPage copies it into
        /// ExtraFooterPaddingIsVisible.
        /// </summary>
        public bool HasNavigationBar { get => Get(defaultValue: true); set => Set(value); }
        public bool OverlayIsVisible { get => Get(defaultValue: false); set => Set(value); }
        public bool ExtraFooterPaddingIsVisible { get => Get(defaultValue: false); set => Set(value); }

        /// <summary>
        /// Its Property.Id is compared with GlobalSettings.Instance.SelectedProperty on every
        /// refresh to detect a property change, and tapping it opens the property picker through
        /// PropertyTappedAsync.
        /// </summary>
        public PropertyViewModel SelectedPropertyViewModel { get => Get<PropertyViewModel>(); set => Set(value); }

        #endregion

        #region Enrollment WizardBar and Pages

        public WizardBarViewModel WizardBarVm { get; set; }
        public bool EnrolledIsVisible { get => Get(defaultValue: false); set => Set(value); }
        public bool EnrolledTabHeaderIsVisible { get => Get(defaultValue: false); set => Set(value); }
        public bool UnenrolledIsVisible { get => Get(defaultValue: false); set => Set(value); }
        public bool AboutSectionIsVisible { get => Get(defaultValue: false); set => Set(value); }
        public bool CauseSelectSectionIsVisible { get => Get(defaultValue: false); set => Set(value); }
        public bool SurveyIsVisible { get => Get(defaultValue: false); set => Set(value); }

        public bool ActionChallengeImageUrlIsVisible { get => Get(defaultValue: false); set => Set(value); }
        public string ActionChallengeImageUrl { get => Get<string>(); set => Set(value); }

        #region About Section
        public bool AboutSectionRefreshViewIsEnabled { get => Get(defaultValue: false); set => Set(value); }
        public bool AboutSectionRefreshViewIsRefreshing { get => Get(defaultValue: false); set => Set(value); }
        /// <summary>
        /// Each read of a command property like this one builds a new Command; the handler behind
        /// it clears the matching IsRefreshing flag in its finally block so the pull-to-refresh
        /// spinner stops even after an error.
        /// </summary>
        public System.Windows.Input.ICommand AboutSectionRefreshViewCommand => new Command(async item => await AboutSectionRefreshViewCommandAsync());

        public ActionChallengeAboutViewModel AboutVM { get => Get<ActionChallengeAboutViewModel>(); set => Set(value); }
        #endregion

        #region Cause Select Section
        public bool CauseSelectSectionRefreshViewIsEnabled { get => Get(defaultValue: false); set => Set(value); }
        public bool CauseSelectSectionRefreshViewIsRefreshing { get => Get(defaultValue: false); set => Set(value); }
        public System.Windows.Input.ICommand CauseSelectSectionRefreshViewCommand => new Command(async item => await CauseSelectSectionRefreshViewCommandAsync());

        /// <summary>
        /// Filled by UpdateCommunityProgressTab with one point per cause, labelled by cause name
        /// and sorted from the most to the fewest points.
        /// </summary>
        public ObservableCollection<ChartDataPoint> CauseLeaderboardData { get => Get<ObservableCollection<ChartDataPoint>>(); set => Set(value); }

        public ObservableCollection<ChartDataPoint> YourPointsData { get => Get<ObservableCollection<ChartDataPoint>>(); set => Set(value); }

        /// <summary>
        /// Set when a cause tile is tapped and cleared when the property changes; its Id is
        /// required by Validate on the cause-select step and is written into the survey URL.
        /// </summary>
        public Mobile.Models.ActionChallenge.ActionChallengeCauseItem CauseSelected { get => Get<Mobile.Models.ActionChallenge.ActionChallengeCauseItem>(); set => Set(value); }
        public string CauseSelectHeader { get => Get<string>(); set => Set(value); }
        public ObservableCollection<ActionChallengeCauseItemViewModel> CauseItems { get => Get<ObservableCollection<ActionChallengeCauseItemViewModel>>(); set => Set(value); }
        #endregion

        #region Survey Section
        public string SurveyUrl { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// Watches each page the inline survey loads and advances the page once the survey's
        /// completion address is reached.
        /// </summary>
        public System.Windows.Input.ICommand SurveyInlineNavigatingCommand => new Command<WebNavigatingEventArgs>(async item => await SurveyInlineNavigatingCommandAsync(item));
        public System.Windows.Input.ICommand SurveyInlineNavigatedCommand => new Command<WebNavigatedEventArgs>(async item => await SurveyInlineNavigatedCommandAsync(item));
        #endregion

        #endregion

        #region Tab

        #region Tab 1 - Community Progress
        public bool ShowCommunityProgressTab { get => Get(defaultValue: false); set => Set(value); }

        /// <summary>
        /// Assigned only by UpdateTabDisplay, which highlights the selected tab and gives the other
        /// two the default text color for the current theme.
        /// </summary>
        public Color CommunityProgressTabTitleTextColor { get => Get(defaultValue: default(Color)); set => Set(value); }

        public System.Windows.Input.ICommand SwitchToCommunityProgressTabCommand => new Command(async () => await SwitchToCommunityProgressTabAsync());

        public bool CommunityProgressTabRefreshViewIsEnabled { get => Get(defaultValue: false); set => Set(value); }
        public bool CommunityProgressTabRefreshViewIsRefreshing { get => Get(defaultValue: false); set => Set(value); }
        public System.Windows.Input.ICommand CommunityProgressTabRefreshViewCommand => new Command(async item => await CommunityProgressTabRefreshViewCommandAsync());

        /// <summary>
        /// Progress and goal are in points, while CommunityDonationsProgressText shows the same
        /// totals converted to dollars by dividing by PointsPerDollar.
        /// </summary>
        public int CommunityDonationsProgress { get => Get<int>(); set => Set(value); }
        public int CommunityDonationsGoal { get => Get<int>(); set => Set(value); }
        public string CommunityDonationsProgressText { get => Get<string>(); set => Set(value); }
        public string CommunityDonationsProgressPercent { get => Get<string>(); set => Set(value); }
        public int CommunityParticipationProgress { get => Get<int>(); set => Set(value); }
        public int CommunityParticipationGoal { get => Get<int>(); set => Set(value); }
        public string CommunityParticipationProgressText { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// Your household, community average and leading household values are also copied into
        /// YourPointsData for the points chart.
        /// </summary>
        public int Points_YourPoints { get => Get<int>(); set => Set(value); }
        public int Points_CommunityAverage { get => Get<int>(); set => Set(value); }
        public int Points_LeadingHousehold { get => Get<int>(); set => Set(value); }

        #endregion

        #region Tab 2 - My Actions
        public bool ShowMyActionsTab { get => Get(defaultValue: false); set => Set(value); }

        public Color MyActionsTabTitleTextColor { get => Get(defaultValue: default(Color)); set => Set(value); }

        public System.Windows.Input.ICommand SwitchToMyActionsTabCommand => new Command(async () => await SwitchToMyActionsTabAsync());

        public bool MyActionsTabRefreshViewIsEnabled { get => Get(defaultValue: false); set => Set(value); }
        public bool MyActionsTabRefreshViewIsRefreshing { get => Get(defaultValue: false); set => Set(value); }
        public System.Windows.Input.ICommand MyActionsTabRefreshViewCommand => new Command(async item => await MyActionsTabRefreshViewCommandAsync());

        public bool HasFeaturedActions { get => Get(defaultValue: false); set => Set(value); }
        /// <summary>
        /// Featured actions are those inside their feature date window; every other current action
        /// goes to ActionItemsSource. Both lists put favorites first.
        /// </summary>
        public ObservableCollection<ActionItemViewModel> FeaturedActionItemsSource { get => Get<ObservableCollection<ActionItemViewModel>>(); set => Set(value); }
        public bool HasActions { get => Get(defaultValue: false); set => Set(value); }
        public ObservableCollection<ActionItemViewModel> ActionItemsSource { get => Get<ObservableCollection<ActionItemViewModel>>(); set => Set(value); }

        /// <summary>
        /// The back pane shows the back title and description of one action;
        /// ActionBackPaneButtonTappedAsync opens it and ActionBackPaneDoneAsync closes it.
        /// </summary>
        public bool ActionBackPaneIsVisible { get => Get(defaultValue: false); set => Set(value); }
        public string ActionBackPaneTitleText { get => Get<string>(); set => Set(value); }
        public string ActionBackPaneDescriptionText { get => Get<string>(); set => Set(value); }

        public System.Windows.Input.ICommand ActionBackPaneDoneCommand => new Command(async () => await ActionBackPaneDoneAsync());

        #endregion

        #region Tab 3 - About Challenge
        public bool ShowAboutTab { get => Get(defaultValue: false); set => Set(value); }

        public Color AboutTabTitleTextColor { get => Get(defaultValue: default(Color)); set => Set(value); }

        public System.Windows.Input.ICommand SwitchToAboutTabCommand => new Command(async () => await SwitchToAboutTabAsync());

        public bool AboutTabRefreshViewIsEnabled { get => Get(defaultValue: false); set => Set(value); }
        public bool AboutTabRefreshViewIsRefreshing { get => Get(defaultValue: false); set => Set(value); }
        public System.Windows.Input.ICommand AboutTabRefreshViewCommand => new Command(async item => await AboutTabRefreshViewCommandAsync());

        #endregion

        #endregion

        #endregion

        #region Constructor

        /// <summary>
        /// WizardBarVm and SelectedPropertyViewModel must exist before OnAppearing, because
        /// RefreshPage dereferences both without null checks on its first run.
        /// </summary>
        public ActionChallengePageViewModel()
        {
            _resourceApi = new ResourceAPI(GlobalSettings.Instance.UserToken);

            NavigationTitleBarVm = new NavigationTitleBarViewModel(true);

            SelectedPropertyViewModel = new PropertyViewModel(PropertyTappedAsync);

            // Passes no submit handler; every step built by BuildWizardStepItems hides and
            // disables the submit button, so it is never used.
            WizardBarVm = new WizardBarViewModel(this, BackButtonAsync, NextButtonAsync, onSubmit: null, wizardStepItems: BuildWizardStepItems());

            // Appends a colon to the localized header text, for example "Choose a cause" becomes
            // "Choose a cause:".
            CauseSelectHeader = string.Format("{0}:", Mobile_ActionChallenge_CauseSelectHeader);

            // Initialize Tab to always start on the "Community Progress" tab when the page first appears to the user
            UpdateTabDisplay(showCommunityProgressTab: true);
        }

        #endregion

        #region ContentPage Event Handlers

        /// <summary>
        /// Runs as an async void event handler, so every exception is caught here and shown as an
        /// alert. The 200 ms delay comes before the overlay appears, and the finally block always
        /// clears both the overlay and IsBusy.
        /// </summary>
        protected override async void OnAppearing(object sender, EventArgs e)
        {
            try
            {
                IsBusy = true;

                await Task.Delay(200);

                OverlayIsVisible = true;

                // Not forced, so property initialization and the image check run only the first
                // time the page appears, while challenge data reloads on every appearance.
                await RefreshPage();
            }
            catch (Exception ex) { await DisplayAlert(ex); }
            finally
            {
                OverlayIsVisible = false;
                IsBusy = false;
            }
        }

        #endregion

        #region Control Event Handlers

        #region Common Controls

        /// <summary>
        /// Opens the property picker modally and passes callbacks for both a selection and a
        /// cancel; either callback closes the modal.
        /// </summary>
        private async Task PropertyTappedAsync(PropertyViewModel vm)
        {
            try
            {
                IsBusy = true;

                await Navigation.PushModalAsync(new PropertySelectPage(new PropertySelectPageViewModel(false, true, PropertyTappedAsync_ItemSelected, PropertyTappedAsync_BackTapped)));
            }
            catch (Exception ex) { await DisplayAlert(ex); }
            finally { IsBusy = false; }
        }

        /// <summary>
        /// After the modal closes, the refresh is forced. If the global selected property changed,
        /// RefreshPage also clears the cause and survey and resets the wizard.
        /// </summary>
        private async Task PropertyTappedAsync_ItemSelected(PropertyViewModel vm)
        {
            try
            {
                IsBusy = true;

                await Navigation.PopModalAsync(true);

                await RefreshPage(forceRebuildItems: true);
            }
            catch (Exception ex) { await DisplayAlert(ex); }
            finally { IsBusy = false; }
        }

        private async Task PropertyTappedAsync_BackTapped()
        {
            try
            {
                IsBusy = true;

                // User has canceled the selection, which means we just need to close the Modal
                await Navigation.PopModalAsync(true);
            }
            catch (Exception ex) { await DisplayAlert(ex); }
            finally { IsBusy = false; }
        }

        #endregion

        #region Enrollment Controls

        #region About Section
        /// <summary>
        /// Pull-to-refresh on the about section forces the property and image reload before the
        /// data is fetched again.
        /// </summary>
        private async Task AboutSectionRefreshViewCommandAsync()
        {
            try { await RefreshPage(forceRebuildItems: true); }
            catch (Exception ex) { await DisplayAlert(ex); }
            finally { AboutSectionRefreshViewIsRefreshing = false; }
        }
        #endregion

        #region Cause Select Section

        private async Task CauseSelectSectionRefreshViewCommandAsync()
        {
            try { await RefreshPage(forceRebuildItems: true); }
            catch (Exception ex) { await DisplayAlert(ex); }
            finally { CauseSelectSectionRefreshViewIsRefreshing = false; }
        }

        /// <summary>
        /// Passed to ActionChallengeAboutViewModel as its learn-more callback; opens the
        /// challenge's MobileLearnMore address in the system-preferred browser.
        /// </summary>
        async Task AboutLearnMoreButtonTappedAsync(IActionChallengeItem actionChallengeItem)
        {
            try
            {
                IsBusy = true;

                await Browser.OpenAsync(actionChallengeItem.MobileLearnMore, BrowserHelper.DefaultBrowserLaunchOptions(BrowserLaunchMode.SystemPreferred));
            }
            catch (Exception ex) { await DisplayAlert(ex); }
            finally { IsBusy = false; }
        }

        /// <summary>
        /// Steps the wizard back first, so the refresh that follows recomputes section visibility
        /// from the new CurrentKey.
        /// </summary>
        private async Task BackButtonAsync()
        {
            try
            {
                IsBusy = true;

                WizardBarVm.MoveBack();

                await RefreshPage();
            }
            catch (Exception ex) { await DisplayAlert(ex); }
            finally { IsBusy = false; }
        }

        /// <summary>
        /// Advances only when Validate passes. Validate shows its own alert listing the problems,
        /// so a failed check simply leaves the wizard on the same step.
        /// </summary>
        private async Task NextButtonAsync()
        {
            try
            {
                IsBusy = true;

                var valid = await Validate();

                if (valid.IsValid)
                {
                    WizardBarVm.MoveNext();

                    await RefreshPage();
                }
            }
            catch (Exception ex) { await DisplayAlert(ex); }
            finally { IsBusy = false; }
        }

        /// <summary>
        /// The cause-select step hides its Next button, so tapping a cause is the only way forward
        /// from that step. The cause is stored before NextButtonAsync runs, so that validation sees
        /// it.
        /// </summary>
        private async Task MakeCauseSelectionAsync(ActionChallengeCauseItemViewModel cause)
        {
            try
            {
                IsBusy = true;
                OverlayIsVisible = true;

                CauseSelected = cause.CauseInfo;

                await NextButtonAsync();
            }
            catch (Exception ex) { await DisplayAlert(ex); }
            finally
            {
                OverlayIsVisible = false;
                IsBusy = false;
            }
        }

        #endregion

        #endregion

        #region CCA Tab Control Event Handlers

        /// <summary>
        /// Tab switches only change which tab is shown and how the titles are colored; no data is
        /// fetched.
        /// </summary>
        private async Task SwitchToCommunityProgressTabAsync()
        {
            try
            {
                IsBusy = true;

                UpdateTabDisplay(showCommunityProgressTab: true);
            }
            catch (Exception ex) { await DisplayAlert(ex); }
            finally { IsBusy = false; }
        }

        private async Task SwitchToMyActionsTabAsync()
        {
            try
            {
                IsBusy = true;

                UpdateTabDisplay(showMyActionsTab: true);
            }
            catch (Exception ex) { await DisplayAlert(ex); }
            finally { IsBusy = false; }
        }

        private async Task SwitchToAboutTabAsync()
        {
            try
            {
                IsBusy = true;

                UpdateTabDisplay(showAboutTab: true);
            }
            catch (Exception ex) { await DisplayAlert(ex); }
            finally { IsBusy = false; }
        }

        /// <summary>
        /// Actions that have a question set open the question set page, which completes the action
        /// from its done callback; other actions are completed at once and the page is rebuilt.
        /// </summary>
        async Task CompleteActionHandlerAsync(ActionItemViewModel vm)
        {
            try
            {
                IsBusy = true;

                if (vm.QuestionSetId.HasValue)
                {
                    // Yes. Show the vm.QuestionSetId for the vm.Id.

                    await Navigation.PushAsync(new ActionQuestionSetPage(new ActionQuestionSetPageViewModel(vm, ELLEDEX.Globalization.Resources.Resource.Mobile_ActionChallengePage_ActionItem_ActionQuestionSetPage_Title_Complete, ELLEDEX.Globalization.Resources.Resource.Mobile_ActionQuestionSetPage_DoneButtonText_Continue, CompleteActionHandlerAsync_ActionQuestionSetPage_OnDone)));
                }
                else
                {
                    // CompleteActionAsync throws when the server does not report Success; the
                    // catch below then shows the alert and the refresh is skipped.
                    await CompleteActionAsync(vm.Id);
                    
                    // Refresh the Page
                    await RefreshPage(forceRebuildItems: true);
                }
            }
            catch (Exception ex) { await DisplayAlert(ex); }
            finally { IsBusy = false; }
        }

        /// <summary>
        /// Pops the question set page through its own Navigation, records the completion, then
        /// refreshes. Even without forcing, RefreshPage reloads the action lists, so the new
        /// completed state appears.
        /// </summary>
        private async Task CompleteActionHandlerAsync_ActionQuestionSetPage_OnDone(ActionQuestionSetPageViewModel vm)
        {
            try
            {
                IsBusy = true;

                // Remove the Question Set Page
                await vm.Navigation.PopAsync(true);
                
                // Complete the Action
                await CompleteActionAsync(vm.ActionItemVm.Id);

                // Refresh the Page
                await RefreshPage(forceRebuildItems: false);
            }
            catch (Exception ex) { await DisplayAlert(ex); }
            finally { IsBusy = false; }
        }

        /// <summary>
        /// Posts a favorite request for the action, then refreshes, which reloads favorites so the
        /// icon color, IsFavorite and favorites-first ordering update.
        /// </summary>
        async Task FavoriteActionHandlerAsync(ActionItemViewModel vm)
        {
            try
            {
                IsBusy = true;

                await FavoriteActionAsync(vm.Id);
                await RefreshPage(forceRebuildItems: false);
            }
            catch (Exception ex) { await DisplayAlert(ex); }
            finally { IsBusy = false; }
        }

        /// <summary>
        /// Reopens the question set page of a completed action with a save button. Its done
        /// callback only pops the page and refreshes; it records no completion.
        /// </summary>
        async Task ViewResponseButtonTappedAsync(ActionItemViewModel vm)
        {
            try
            {
                IsBusy = true;

                await Navigation.PushAsync(new ActionQuestionSetPage(new ActionQuestionSetPageViewModel(vm, ELLEDEX.Globalization.Resources.Resource.Mobile_ActionChallengePage_ActionItem_ActionQuestionSetPage_Title_ViewResponse, ELLEDEX.Globalization.Resources.Resource.Mobile_ActionQuestionSetPage_DoneButtonText_Save, ViewResponseButtonTappedAsync_QuestionSetPage_OnDone)));
            }
            catch (Exception ex) { await DisplayAlert(ex); }
            finally { IsBusy = false; }
        }

        async Task ViewResponseButtonTappedAsync_QuestionSetPage_OnDone(ActionQuestionSetPageViewModel vm)
        {
            try
            {
                IsBusy = true;

                // Remove the Question Set Page
                await vm.Navigation.PopAsync(true);

                // Refresh the Page
                await RefreshPage(forceRebuildItems: false);
            }
            catch (Exception ex) { await DisplayAlert(ex); }
            finally { IsBusy = false; }
        }

        /// <summary>
        /// Opens the action's LinkButtonURL in the system-preferred browser.
        /// </summary>
        async Task ActionMoreButtonTappedAsync(ActionItemViewModel vm)
        {
            try
            {
                IsBusy = true;

                await Browser.OpenAsync(vm.LinkButtonURL, BrowserHelper.DefaultBrowserLaunchOptions(BrowserLaunchMode.SystemPreferred));
            }
            catch (Exception ex) { await DisplayAlert(ex); }
            finally { IsBusy = false; }
        }

        /// <summary>
        /// Copies the action's back title and description into the shared pane and shows it; one
        /// pane serves all actions, so each tap overwrites the previous text.
        /// </summary>
        async Task ActionBackPaneButtonTappedAsync(ActionItemViewModel vm)
        {
            try
            {
                IsBusy = true;

                ActionBackPaneTitleText = vm.TitleBack;
                ActionBackPaneDescriptionText = vm.DescriptionBack;
                ActionBackPaneIsVisible = true;
            }
            catch (Exception ex) { await DisplayAlert(ex); }
            finally { IsBusy = false; }
        }

        /// <summary>
        /// Hides the back pane without clearing its text, which the next tap on a back button
        /// replaces.
        /// </summary>
        async Task ActionBackPaneDoneAsync()
        {
            try
            {
                IsBusy = true;

                ActionBackPaneIsVisible = false;
            }
            catch (Exception ex) { await DisplayAlert(ex); }
            finally { IsBusy = false; }
        }

        #endregion

        #region Browser Control Event Handlers

        /// <summary>
        /// Survey completion is detected only from the address the web view is about to load. After
        /// a match, the completion page stays visible for 5 seconds while IsBusy remains true, then
        /// the community tab is selected and the wizard advances to the pending step. Errors go to
        /// crash reporting instead of an alert.
        /// </summary>
        async Task SurveyInlineNavigatingCommandAsync(WebNavigatingEventArgs args)
        {
            try
            {
                IsBusy = true;

                // Check if Survey Completed 

                var completeSubstring = "/Action/ActionChallengeSurveyComplete";

                // A null Url makes the test false, so the navigation is ignored.
                if (args.Url?.Contains(completeSubstring) ?? false)
                {
                    // Show for 5 Seconds
                    await Task.Delay(5000);

                    // Switch to CCA Tab Display
                    UpdateTabDisplay(showCommunityProgressTab: true);

                    // Move the wizard on to the pending step
                    if (WizardBarVm.CurrentKey == UNENROLLED_SURVEY_STATE)
                    {
                        WizardBarVm.MoveNext();
                    }

                    // Refresh
                    await RefreshPage();
                }
            }
            catch (Exception ex) { Crashes.TrackError(ex, CrashHelper.CaptureUserInformation()); }
            finally { IsBusy = false; }
        }

        /// <summary>
        /// Only toggles IsBusy on and off and completes synchronously; navigation is not inspected
        /// here.
        /// </summary>
        Task SurveyInlineNavigatedCommandAsync(WebNavigatedEventArgs args)
        {
            try
            {
                IsBusy = true;
            }
            catch (Exception ex) { Crashes.TrackError(ex, CrashHelper.CaptureUserInformation()); }
            finally { IsBusy = false; }
            return Task.CompletedTask;
        }

        #endregion

        #region CCA Tab Pull to Refresh Handlers

        async Task CommunityProgressTabRefreshViewCommandAsync()
        {
            try { await RefreshPage(forceRebuildItems: true); }
            catch (Exception ex) { await DisplayAlert(ex); }
            finally { CommunityProgressTabRefreshViewIsRefreshing = false; }
        }

        async Task MyActionsTabRefreshViewCommandAsync()
        {
            try { await RefreshPage(forceRebuildItems: true); }
            catch (Exception ex) { await DisplayAlert(ex); }
            finally { MyActionsTabRefreshViewIsRefreshing = false; }
        }

        async Task AboutTabRefreshViewCommandAsync()
        {
            try { await RefreshPage(forceRebuildItems: true); }
            catch (Exception ex) { await DisplayAlert(ex); }
            finally { AboutTabRefreshViewIsRefreshing = false; }
        }

        #endregion

        #endregion

        /// <summary>
        /// forceRebuildItems gates only property initialization, the image probe and the footer
        /// padding. The challenge, cause and action data below are fetched on every call, whatever
        /// the flag.
        /// </summary>
        private async Task RefreshPage(bool forceRebuildItems = false)
        {
            // Reset the Pages if the user has changed the selected Property
            if (SelectedPropertyViewModel?.Property?.Id != GlobalSettings.Instance.SelectedProperty?.Id)
            {
                CauseSelected = null;
                SurveyUrl = null;

                // The wizard is reset together with the cleared cause and survey address, so a new
                // property starts enrollment without the previous property's choices.
                WizardBarVm.MoveReset();

                // always rebuild if property was changed
                forceRebuildItems = true;
            }

            // Update Region Visibilities
            await UpdateVisibilities();

            // Do not re-run this code unless forced to do so
            if (!_alreadyRun | forceRebuildItems)
            {
                _alreadyRun = true;

                await SelectedPropertyViewModel.InitializeAsync();

                // The image address is kept only when a GET to it succeeds, and the image is shown
                // only when the result is non-empty.
                ActionChallengeImageUrl = await GetActionChallengeImageUrl();

                ActionChallengeImageUrlIsVisible = !string.IsNullOrEmpty(ActionChallengeImageUrl);

                ExtraFooterPaddingIsVisible = HasNavigationBar;
            }

            // Without a selected property, nothing is fetched and the regions keep whatever
            // content they last had.
            if (GlobalSettings.Instance.SelectedProperty == null) { return; }

            var actionChallengeResponse = await _resourceApi.GetActionChallenges();

            // For example, an active challenge with no start date and an end date of yesterday is
            // skipped, while one starting today with no end date is chosen. Among several matches,
            // the first in response order wins.
            _activeActionChallengeItem = actionChallengeResponse.ActionChallengeItems?.Where(ac => ac.Active && (!ac.StartDate.HasValue || ac.StartDate <= DateTime.Today) && (!ac.EndDate.HasValue || ac.EndDate.Value >= DateTime.Today)).FirstOrDefault();

            // Get the group's active Action Challenge Cause (if there is one)
            var meterGroupActionChallengeCauseResponse = await _resourceApi.GetMeterGroupActionChallengeCauses(meterGroupId: GlobalSettings.Instance.SelectedProperty?.Id);

            if (meterGroupActionChallengeCauseResponse.Status == ActionChallengeResponseStatus.Success)
            {
                _activeMeterGroupActionChallengeCauseItem = meterGroupActionChallengeCauseResponse.MeterGroupActionChallengeCauseItems?
                    .OrderByDescending(causeRecord => causeRecord.CreatedDate)
                    .FirstOrDefault();
            }

            // The three branches below: causes and an enrollment show the three tabs; causes
            // without an enrollment show the wizard sections; no causes shows only the actions
            // tab.
            var causesExist = _activeActionChallengeItem?.Causes?.Any() == true;
            var enrolledInACause = _activeMeterGroupActionChallengeCauseItem != null;

            if (causesExist)
            {
                if (enrolledInACause)
                {
                    EnrolledIsVisible = true;
                    EnrolledTabHeaderIsVisible = true;
                    UnenrolledIsVisible = false;

                    await UpdateCommunityProgressTab();
                    await UpdateMyActionsTab();
                    await UpdateAboutTab(_activeActionChallengeItem);
                }
                else
                {
                    EnrolledIsVisible = false;
                    EnrolledTabHeaderIsVisible = false;
                    UnenrolledIsVisible = true;

                    await UpdateAboutSection(_activeActionChallengeItem);
                    await UpdateCauseSelectSection(_activeActionChallengeItem);
                    await UpdateSurveySection(_activeActionChallengeItem);
                }
            }
            else
            {
                // The tab header is hidden here, so the user cannot leave the actions tab; it is
                // selected directly without UpdateTabDisplay, so the title colors keep their last
                // values.
                EnrolledIsVisible = true;
                EnrolledTabHeaderIsVisible = false;
                UnenrolledIsVisible = false;

                ShowCommunityProgressTab = false;
                ShowMyActionsTab = true;
                ShowAboutTab = false;

                await UpdateMyActionsTab();
            }
        }

        /// <summary>
        /// Builds the four steps in order: about, cause select, survey and pending. Only the about
        /// step shows Next. The cause-select and survey steps show only Back, because a cause tap
        /// and the survey completion advance them. The pending step shows no buttons, so the user
        /// cannot leave it from the wizard bar.
        /// </summary>
        private List<WizardStepItemViewModel> BuildWizardStepItems()
        {
            var items = new List<WizardStepItemViewModel>();

            // 1. About
            var item1 = new WizardStepItemViewModel() { Title = "1", Key = UNENROLLED_ABOUT_STATE, CustomActionButtonIsEnabled = false, BackButtonIsEnabled = false, NextButtonIsEnabled = true, SubmitButtonIsEnabled = false, CustomActionButtonIsVisible = false, BackButtonIsVisible = false, NextButtonIsVisible = true, SubmitButtonIsVisible = false };

            // 2. Cause Selection
            var item2 = new WizardStepItemViewModel() { Title = "2", Key = UNENROLLED_CAUSESELECT_STATE, CustomActionButtonIsEnabled = false, BackButtonIsEnabled = true, NextButtonIsEnabled = false, SubmitButtonIsEnabled = false, CustomActionButtonIsVisible = false, BackButtonIsVisible = true, NextButtonIsVisible = false, SubmitButtonIsVisible = false };

            // 3. Survey
            var item3 = new WizardStepItemViewModel() { Title = "3", Key = UNENROLLED_SURVEY_STATE, CustomActionButtonIsEnabled = false, BackButtonIsEnabled = true, NextButtonIsEnabled = false, SubmitButtonIsEnabled = false, CustomActionButtonIsVisible = false, BackButtonIsVisible = true, NextButtonIsVisible = false, SubmitButtonIsVisible = false };

            // 4. Pending Approval
            var item4 = new WizardStepItemViewModel() { Title = Global_Text_Complete, Key = UNENROLLED_PENDING_STATE, CustomActionButtonIsEnabled = false, BackButtonIsEnabled = false, NextButtonIsEnabled = false, SubmitButtonIsEnabled = false, CustomActionButtonIsVisible = false, BackButtonIsVisible = false, NextButtonIsVisible = false, SubmitButtonIsVisible = false };

            items.Add(item1);
            items.Add(item2);
            items.Add(item3);
            items.Add(item4);

            return items;
        }

        /// <summary>
        /// At most one of the three sections is visible. On the pending step, none of them is. The
        /// Next label reads Start on the about step and Next on every other step.
        /// </summary>
        private Task UpdateVisibilities()
        {
            WizardBarVm.UpdateNavigationControls();

            AboutSectionIsVisible = WizardBarVm.CurrentKey == UNENROLLED_ABOUT_STATE;
            CauseSelectSectionIsVisible = WizardBarVm.CurrentKey == UNENROLLED_CAUSESELECT_STATE;
            SurveyIsVisible = WizardBarVm.CurrentKey == UNENROLLED_SURVEY_STATE;

            // update the next button on the first stepitem
            if (WizardBarVm.CurrentKey == UNENROLLED_ABOUT_STATE)
            {
                WizardBarVm.NextButtonText = Global_Text_Start;
            }
            else
            {
                WizardBarVm.NextButtonText = Global_Button_Next;
            }

            return Task.CompletedTask;
        }

        #region CCA Tab control helpers

        /// <summary>
        /// The first true flag, checked in the order community, actions, about, chooses the
        /// highlighted title. Highlighted and plain colors depend on whether the app theme is Dark.
        /// The three Show flags are then copied as passed, so calling with no flags hides every tab
        /// and leaves the colors unchanged.
        /// </summary>
        private void UpdateTabDisplay(bool showCommunityProgressTab = false, bool showMyActionsTab = false, bool showAboutTab = false)
        {
            #region Colors

            var utilityPrimaryColor = Color.FromHex(ResourceHelper.GetResource<string>("UtilityPrimaryColor"));
            var utilityAccentColor = Color.FromHex(ResourceHelper.GetResource<string>("UtilityPrimaryColor"));
            var defaultsEntryTextColor = (Color)Xamarin.Forms.Application.Current.Resources["DarkDefaultTextColor"];
            var defaultsEntryTextColorDark = (Color)Xamarin.Forms.Application.Current.Resources["LightDefaultTextColor"];

            if (showCommunityProgressTab)
            {
                CommunityProgressTabTitleTextColor = Xamarin.Forms.Application.Current.RequestedTheme == OSAppTheme.Dark ? utilityPrimaryColor : utilityAccentColor;
                MyActionsTabTitleTextColor = Xamarin.Forms.Application.Current.RequestedTheme == OSAppTheme.Dark ? defaultsEntryTextColor : defaultsEntryTextColorDark;
                AboutTabTitleTextColor = Xamarin.Forms.Application.Current.RequestedTheme == OSAppTheme.Dark ? defaultsEntryTextColor : defaultsEntryTextColorDark;
            } else if (showMyActionsTab)
            {
                CommunityProgressTabTitleTextColor = Xamarin.Forms.Application.Current.RequestedTheme == OSAppTheme.Dark ? defaultsEntryTextColor : defaultsEntryTextColorDark;
                MyActionsTabTitleTextColor = Xamarin.Forms.Application.Current.RequestedTheme == OSAppTheme.Dark ? utilityPrimaryColor : utilityAccentColor;
                AboutTabTitleTextColor = Xamarin.Forms.Application.Current.RequestedTheme == OSAppTheme.Dark ? defaultsEntryTextColor : defaultsEntryTextColorDark;
            } else if (showAboutTab)
            {
                CommunityProgressTabTitleTextColor = Xamarin.Forms.Application.Current.RequestedTheme == OSAppTheme.Dark ? defaultsEntryTextColor : defaultsEntryTextColorDark;
                MyActionsTabTitleTextColor = Xamarin.Forms.Application.Current.RequestedTheme == OSAppTheme.Dark ? defaultsEntryTextColor : defaultsEntryTextColorDark;
                AboutTabTitleTextColor = Xamarin.Forms.Application.Current.RequestedTheme == OSAppTheme.Dark ? utilityPrimaryColor : utilityAccentColor;
            }

            #endregion

            ShowCommunityProgressTab = showCommunityProgressTab;
            ShowMyActionsTab = showMyActionsTab;
            ShowAboutTab = showAboutTab;

        }

        #endregion

        #region Tab One (Pre-Enrollment) Helpers

        /// <summary>
        /// Builds the about section from the challenge and the image address found by the last
        /// RefreshPage that probed it; the learn-more button is enabled only when MobileLearnMore
        /// is non-empty.
        /// </summary>
        private Task UpdateAboutSection(IActionChallengeItem actionChallengeItem)
        {
            AboutVM = new ActionChallengeAboutViewModel(actionChallengeItem, ActionChallengeImageUrl, actionChallengeItem?.MobileDescription, !string.IsNullOrEmpty(actionChallengeItem?.MobileLearnMore), AboutLearnMoreButtonTappedAsync);

            return Task.CompletedTask;
        }

        /// <summary>
        /// A null challenge or cause list yields an empty collection. Each cause must be the
        /// concrete ActionChallengeCauseItem model, because the cast runs when the
        /// ObservableCollection enumerates the query, and any other implementation throws there.
        /// </summary>
        private Task UpdateCauseSelectSection(IActionChallengeItem actionChallengeItem)
        {
            var causes = actionChallengeItem?.Causes;

            if (causes == null)
            {
                causes = new List<IActionChallengeCauseItem>();
            }

            var CauseItemVms = causes.Select(cause => new ActionChallengeCauseItemViewModel((Models.ActionChallenge.ActionChallengeCauseItem)cause, MakeCauseSelectionAsync));

            CauseItems = new ObservableCollection<ActionChallengeCauseItemViewModel>(CauseItemVms);

            return Task.CompletedTask;
        }

        /// <summary>
        /// Runs only on the survey step. SurveyUrl is cleared first and stays null unless both a
        /// property id and a cause id are present. For cause 7 and property 42, the inner address
        /// is "/Survey/Index?actionChallengeCauseId=7&amp;meterGroupId=42&amp;suppressLayout=True".
        /// A UTC timestamp is then appended, which makes each address unique. Finally, the whole
        /// address is URL-encoded as the redirect of the mobile authentication address, together
        /// with the encoded access token.
        /// </summary>
        private Task UpdateSurveySection(IActionChallengeItem actionChallengeItem)
        {
            if (WizardBarVm.CurrentKey == UNENROLLED_SURVEY_STATE)
            {
                SurveyUrl = null;
                
                string surveyUrl;

                var req = new
                {
                    endpoint = "/Survey/Index",
                    meterGroupIdKey = "meterGroupId",
                    meterGroupIdValue = SelectedPropertyViewModel?.Property?.Id,
                    actionIdKey = "actionChallengeCauseId",
                    actionIdValue = CauseSelected?.Id,
                    suppressLayoutKey = "suppressLayout",
                    suppressLayoutValue = true
                };

                if (req.endpoint != null &&
                    req.meterGroupIdKey != null &&
                    req.meterGroupIdValue.HasValue &&
                    req.actionIdKey != null &&
                    req.actionIdValue.HasValue)
                {
                    surveyUrl = string.Format("{0}?{1}={2}&{3}={4}&{5}={6}", req.endpoint, req.actionIdKey, req.actionIdValue, req.meterGroupIdKey, req.meterGroupIdValue, req.suppressLayoutKey, req.suppressLayoutValue);

                    surveyUrl = string.Format(@"{0}&asof={1:yyyyMMddhhmmssffffff}", surveyUrl, DateTime.UtcNow);

                    var accessToken = GlobalSettings.Instance.UserToken?.AccessToken;

                    SurveyUrl = $@"https://{GlobalSettings.Instance.Utility.Url}/Authentication/Mobile?token={WebUtility.UrlEncode(accessToken)}&redirectUrl={WebUtility.UrlEncode(surveyUrl)}";
                }
            }

            return Task.CompletedTask;
        }

        #endregion

        #region Tab One (CCA) Helpers

        /// <summary>
        /// Only a Success response with items changes the tab; otherwise the previous values stay.
        /// Points are summed over every cause and divided by PointsPerDollar, which is treated as 1
        /// when null. For example, 1500 points at 10 points per dollar give 150 dollars. Against a
        /// TotalMaximumPoints of 5000, that is 500 dollars, and the percent text reads "30%".
        /// </summary>
        private async Task UpdateCommunityProgressTab()
        {
            var actionChallengeDataResponse = await _resourceApi.GetProgressPageActionChallengeData(GlobalSettings.Instance.SelectedProperty?.Id);

            if (actionChallengeDataResponse?.ActionChallengeItems != null && actionChallengeDataResponse.Status == ActionChallengeResponseStatus.Success)
            {
                var actionChallengeItem = actionChallengeDataResponse.ActionChallengeItems.FirstOrDefault();

                var caseTotalPoints = actionChallengeItem.CauseDictionary.Sum(kvp => kvp.Value.Sum(aci => aci.Points));

                var pointsPerDollar = actionChallengeItem.PointsPerDollar ?? 1;

                // The cast to double keeps the division from truncating, for example 15 points at
                // 10 per dollar give 1.5 rather than 1.
                var causeTotalDonations = caseTotalPoints / (double)pointsPerDollar;
                
                var maxPotentialDonations = actionChallengeItem.TotalMaximumPoints / (double)pointsPerDollar;

                CauseLeaderboardData = new ObservableCollection<ChartDataPoint>();

                var causeFactorData = actionChallengeItem.CauseDictionary
                    .OrderByDescending(kvp => kvp.Value.Sum(aci => aci.Points));

                foreach (var causeKVP in causeFactorData)
                {
                    // Each cause id in CauseDictionary is matched to its entry in Causes so that
                    // the chart can label the bar with the cause name.
                    var cause = actionChallengeItem.Causes.SingleOrDefault(c => c.Id == causeKVP.Key);

                    CauseLeaderboardData.Add(new ChartDataPoint(cause.Name, causeKVP.Value.Sum(aci => aci.Points)));
                }

                CommunityDonationsProgress = Convert.ToInt32(caseTotalPoints);
                CommunityDonationsGoal = actionChallengeItem.TotalMaximumPoints;
                CommunityDonationsProgressText = string.Format(Mobile_ActionChallengePageViewModel_CommunityDonationsProgressText, Convert.ToInt32(causeTotalDonations), Convert.ToInt32(maxPotentialDonations));

                // A zero maximum yields 0 percent instead of dividing by zero.
                var percentage = maxPotentialDonations == 0 ? 0 : (causeTotalDonations / maxPotentialDonations);

                CommunityDonationsProgressPercent = string.Format("{0}%", Convert.ToInt32(100 * percentage));

                CommunityParticipationProgress = actionChallengeItem.NumberOfEnrolled;
                // Without a participant cap, the goal equals the enrolled count, so the bar is
                // full; the text still receives the nullable cap.
                CommunityParticipationGoal = actionChallengeItem.MaxHouseholdParticipants ?? actionChallengeItem.NumberOfEnrolled;
                CommunityParticipationProgressText = string.Format(Mobile_ActionChallengePageViewModel_CommunityParticipationProgressText, actionChallengeItem.NumberOfEnrolled, actionChallengeItem.MaxHouseholdParticipants);

                Points_YourPoints = Convert.ToInt32(actionChallengeItem.MeterGroupTotalPointsEarned);
                Points_CommunityAverage = Convert.ToInt32(actionChallengeItem.CommunityAverage);
                Points_LeadingHousehold = actionChallengeItem.HighestMeterGroupPointValue;

                YourPointsData = new ObservableCollection<ChartDataPoint>();

                YourPointsData.Add(new ChartDataPoint(Mobile_ActionChallengePageViewModel_Your_Household, Points_YourPoints));
                YourPointsData.Add(new ChartDataPoint(Mobile_ActionChallengePageViewModel_Leading_Household, Points_LeadingHousehold));
                YourPointsData.Add(new ChartDataPoint(Mobile_ActionChallengePageViewModel_Community_Average, Points_CommunityAverage));
            }
        }

        #endregion

        #region Tab Two (MyActions) Helpers

        /// <summary>
        /// Does nothing when no active challenge is held. Null completion or favorite responses are
        /// treated as empty lists, so every action then shows as not complete and not favorite.
        /// </summary>
        private async Task UpdateMyActionsTab()
        {
            var actionChallengeItemId = _activeActionChallengeItem?.Id;

            if (actionChallengeItemId.HasValue)
            {
                var theResponse = await _resourceApi.GetMeterGroupActionCompletes(GlobalSettings.Instance.SelectedProperty.Id);
                var theResponseData = theResponse?.MeterGroupActionCompleteItems ?? new List<IMeterGroupActionCompleteItem>();

                var favoriteResponse = await _resourceApi.GetMeterGroupActionFavorites(GlobalSettings.Instance.SelectedProperty.Id);
                var favoriteResponseData = favoriteResponse?.MeterGroupActionFavoriteItems ?? new List<IMeterGroupActionFavoriteItem>();

                var actionResponse = await _resourceApi.GetActions(actionChallengeItemId.Value);

                // Keeps only actions that are Active, have started by today and have either no end
                // date or an end date of today or later.
                var actionItems = actionResponse.ActionItems
                    .Where(ai => ai.Active && ai.StartDate <= DateTime.Today && (!ai.EndDate.HasValue || ai.EndDate.Value >= DateTime.Today))
                    .Select(ai => new ActionItemViewModel(CompleteActionHandlerAsync, FavoriteActionHandlerAsync, ViewResponseButtonTappedAsync, ActionMoreButtonTappedAsync, ActionBackPaneButtonTappedAsync)
                    {
                        ActionChallengeId = ai.ActionChallengeId,
                        Active = ai.Active,
                        Category = ai.Category,
                        DescriptionBack = ai.DescriptionBack,
                        DescriptionFront = ai.DescriptionFront,
                        EndDate = ai.EndDate,
                        FeatureEndDate = ai.FeatureEndDate,
                        FeatureStartDate = ai.FeatureStartDate,
                        Id = ai.Id,
                        ImagePath = ai.ImagePath,
                        LinkButtonText = ai.LinkButtonText,
                        LinkButtonURL = ai.LinkButtonURL,
                        MarkerDescription = ai.MarkerDescription,
                        Points = ai.Points,
                        PointsLabel = ai.Points == 1 ? Mobile_ActionItemViewModel_PointsLabel_Point : Mobile_ActionItemViewModel_PointsLabel_Points,
                        RepeatDays = ai.RepeatDays,
                        RepeatableIcon = ai.RepeatDays.HasValue ? "\uF363" : "",
                        RepeatableText = ai.RepeatDays.HasValue ? Mobile_ActionItemViewModel_RepeatableText_Repeatable_action : Mobile_ActionItemViewModel_RepeatableText_One_time_action,
                        StartDate = ai.StartDate,
                        Title = ai.Title,
                        TitleBack = ai.TitleBack,
                        UserId = ai.UserId,
                        // If Repeat days is null, this is "Ignored" for repeat, otherwise we need take only actions in the Repeat range
                        IsComplete = ai.RepeatDays.HasValue ? theResponseData.Any(m => m.ActionId == ai.Id && m.CompletedDate.AddDays(ai.RepeatDays.Value) >= DateTime.Now) : theResponseData.Any(m => m.ActionId == ai.Id),
                        IsFavorite = favoriteResponseData.Any(m => m.ActionId == ai.Id),
                        FavoriteIconColor = favoriteResponseData.Any(m => m.ActionId == ai.Id) ? (Color)Xamarin.Forms.Application.Current.Resources["FavoriteEnabledColor"] : (Color)Xamarin.Forms.Application.Current.Resources["FavoriteDisabledColor"],
                        QuestionSetId = ai.QuestionSetId
                    })
                    .ToList();

                foreach (var ai in actionItems)
                {
                    // The ! applies to a nullable bool, so a missing setting gives null and the ??
                    // makes the button visible; only a HideFavoriteActionButton of true hides it.
                    ai.FavoriteButtonIsVisible = !GlobalSettings.Instance?.UtilitySettings?.ActionChallengeSettings?.HideFavoriteActionButton ?? true;
                    // A completed action with a question set shows View Response instead of
                    // Complete; a completed action without one keeps the Complete button.
                    ai.CompleteButtonIsVisible = !ai.IsComplete || ai.IsComplete && !ai.QuestionSetId.HasValue;
                    ai.ViewResponseButtonIsVisible = ai.IsComplete && ai.QuestionSetId.HasValue;
                    // The flip button appears when either the back title or the back description
                    // has visible text.
                    ai.FlipBackButtonIsVisible = !string.IsNullOrWhiteSpace(ai.DescriptionBack) || !string.IsNullOrWhiteSpace(ai.TitleBack);
                }

                // An action is featured only when FeatureStartDate is set and today falls inside
                // its feature window. OrderByDescending on the bool puts favorites first, and
                // OrderByDescending is a stable sort, so ties keep their API order.
                var featuredActionItemsSource = actionItems
                    .Where(ai => ai.FeatureStartDate.HasValue && ai.FeatureStartDate <= DateTime.Today && (!ai.FeatureEndDate.HasValue || ai.FeatureEndDate.Value >= DateTime.Today))
                    .OrderByDescending(ai => ai.IsFavorite)
                    .ToList();

                // Except removes the featured view models from the full list, and the rest are
                // ordered the same way, favorites first.
                var actionsItemsSource = actionItems.Except(featuredActionItemsSource)
                    .OrderByDescending(ai => ai.IsFavorite)
                    .ToList();

                HasFeaturedActions = featuredActionItemsSource.Any();
                HasActions = actionsItemsSource.Any();

                FeaturedActionItemsSource = new ObservableCollection<ActionItemViewModel>(featuredActionItemsSource);
                ActionItemsSource = new ObservableCollection<ActionItemViewModel>(actionsItemsSource);
            }
        }

        #endregion

        #region Tab Three (About) Helpers

        /// <summary>
        /// Builds the enrolled About tab from the same inputs and with the same learn-more rule as
        /// the pre-enrollment about section.
        /// </summary>
        private Task UpdateAboutTab(IActionChallengeItem actionChallengeItem)
        {
            AboutVM = new ActionChallengeAboutViewModel(actionChallengeItem, ActionChallengeImageUrl, actionChallengeItem?.MobileDescription, !string.IsNullOrEmpty(actionChallengeItem?.MobileLearnMore), AboutLearnMoreButtonTappedAsync);

            return Task.CompletedTask;
        }

        /// <summary>
        /// Records a completion for the selected property. Any status other than Success throws
        /// with a localized message, which the calling handler shows as an alert.
        /// </summary>
        async Task CompleteActionAsync(long actionId)
        {
            var request = new AddMeterGroupActionCompleteRequest()
            {
                ActionId = actionId,
                MeterGroupId = GlobalSettings.Instance.SelectedProperty.Id
            };

            var response = await _resourceApi.AddMeterGroupActionComplete(request);

            if (response.Status != ActionChallengeResponseStatus.Success)
            {
                throw new Exception(Mobile_ActionChallengePageViewModel_CompleteActionAsync_Failed_to_complete_action_);
            }
        }

        /// <summary>
        /// Posts a favorite for the selected property. A status other than Success throws, so the
        /// caller's refresh does not run.
        /// </summary>
        async Task FavoriteActionAsync(long actionId)
        {
            var request = new AddMeterGroupActionFavoriteRequest()
            {
                ActionId = actionId,
                MeterGroupId = GlobalSettings.Instance.SelectedProperty.Id
            };

            var response = await _resourceApi.AddMeterGroupActionFavorite(request);

            if (response.Status != ActionChallengeResponseStatus.Success)
            {
                throw new Exception(Mobile_ActionChallengePageViewModel_FavoriteActionAsync_Failed_to_favorite_action_);
            }
        }

        /// <summary>
        /// Probes the configured image address with a GET that accepts image/png and returns the
        /// address only when the status code is a success; exceptions from the request propagate to
        /// RefreshPage's caller.
        /// </summary>
        async Task<string> GetActionChallengeImageUrl()
        {
            var imageUrl = GlobalSettings.Instance.UtilitySettings?.ActionChallengeSettings?.ImageUrl;

            var client = HttpClientHelper.GetHttpClient();
            HttpClientHelper.EnsureDefaultRequestHeaderExists(HttpHeaderKey.Accept, "image/png", client);
            var resp = await client.GetAsync(imageUrl);

            if (resp.IsSuccessStatusCode)
            {
                return imageUrl;
            }

            return null;
        }

        /// <summary>
        /// False until the first RefreshPage; from then on it limits the property and image reload
        /// to forced refreshes.
        /// </summary>
        bool _alreadyRun = false;

        /// <summary>
        /// Collects the validation problems of one Validate call; IsValid is set only when the list
        /// is empty.
        /// </summary>
        class ValidateResult
        {
            public bool IsValid { get; set; }

            public List<Exception> Exceptions { get; set; } = new List<Exception>();
        }

        /// <summary>
        /// Only the cause-select step has checks, so Next always passes on the about step. When
        /// there are problems, one alert lists at most five of them. For example, seven problems
        /// give lines (1) to (5) followed by a line built from the limit of 5 and the total of 7.
        /// </summary>
        async Task<ValidateResult> Validate()
        {
            var result = new ValidateResult();

            // Step
            if (WizardBarVm.CurrentKey == UNENROLLED_CAUSESELECT_STATE)
            {
                if(CauseSelected?.Id == null) { result.Exceptions.Add(new Exception(Mobile_ActionChallengePageViewModel_Validate_CauseSelectNotSet)); }

                if (GlobalSettings.Instance.UtilitySettings?.ActionChallengeSettings?.SurveyUrl == null) { result.Exceptions.Add(new Exception(Mobile_ActionChallengePageViewModel_Validate_SurveyUrlNotConfigured)); }

                if (SelectedPropertyViewModel?.Property?.Id == null) { result.Exceptions.Add(new Exception(Mobile_ActionChallengePageViewModel_Validate_MeterGroupNotSet)); }
            }

            // Evaluate
            if(result.Exceptions.Count == 0)
            {
                result.IsValid = true;
            }
            else
            {
                var issueLimit = 5;

                var sb = new StringBuilder();

                sb.AppendLine(ELLEDEX.Globalization.Resources.Resource.Mobile_ActionChallengePageViewModel_ValidationPromptFirstLine);
                sb.AppendLine();

                var currentLine = 0;

                foreach (var ex in result.Exceptions)
                {
                    currentLine++;

                    if (currentLine > issueLimit)
                    {
                        sb.AppendLine();
                        sb.AppendLine(string.Format(ELLEDEX.Globalization.Resources.Resource.Mobile_ActionChallengePageViewModel_ValidationPromptIssueLimit, issueLimit, result.Exceptions.Count));

                        break;
                    }

                    sb.AppendLine($"({currentLine}) {ex.Message}");
                }

                await DisplayAlert(Mobile_ActionChallengePageViewModel_ValidationPromptTitle, sb.ToString(), Global_Button_OK_Uppercase);
            }

            return result;
        }

        #endregion
    }
}
