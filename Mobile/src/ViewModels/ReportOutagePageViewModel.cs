/*
 * Drives a three-step wizard for reporting an outage at the user's selected property: choose an
 * issue, enter comments and contact details, then see a completion step. WizardBarViewModel holds
 * the current step key. The back, next and submit callbacks move that key and then call
 * RefreshPage, which shows the form matching the key. On its first run, or when forced,
 * RefreshPage also loads the issue list and map URL through ResourceAPI and applies the utility's
 * outage settings. Validate checks more rules the further the wizard has advanced and shows its
 * own error alert. Submit asks for confirmation, posts the report and advances only on a success
 * status. Selected property, utility settings and user token all come from the shared
 * GlobalSettings.Instance.
 */
using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.Contracts.Outage;
using ELLEDEX.Shared.DataModel.Contracts.Utility;
using Mobile.Helpers;
using Mobile.Models;
using Mobile.Models.Outage;
using Mobile.Services;
using Mobile.ViewModels.Base;
using Mobile.ViewModels.Controls;
using Mobile.ViewModels.Items;
using Mobile.Views;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Mobile.ViewModels
{
    /// <summary>
    /// Page state lives in properties stored through the base class Get/Set pair, so assigning one
    /// is what the bound view reacts to.
    /// </summary>
    public class ReportOutagePageViewModel : ViewModelBase
    {
        /// <summary>
        /// Created once in the constructor from the user token held at that time. It serves both
        /// the issue-list fetch in RefreshPage and the post in Submit.
        /// </summary>
        private readonly ResourceAPI _resourceApi;

        #region Constants
        /// <summary>
        /// Step keys. They must equal the Key values set in BuildWizardStepItems, because
        /// UpdateVisibilities and Validate compare them against WizardBarVm.CurrentKey.
        /// </summary>
        public const string ISSUEFORM = "ISSUEFORM";
        public const string COMMENTFORM = "COMMENTFORM";
        public const string FINISHFORM = "FINISHFORM";
        #endregion

        #region Layout Properties
        public bool HasNavigationBar { get => Get(true); set => Set(value); }
        public NavigationTitleBarViewModel NavigationTitleBarVm { get; set; }
        public bool ExtraFooterPaddingIsVisible { get => Get(false); set => Set(value); }
        public bool NavigatedFromOutageCenter { get => Get(false); set => Set(value); }
        public bool OverlayIsVisible { get => Get(false); set => Set(value); }
        #endregion

        #region Load Properties

        /// <summary>
        /// Guards the one-time load in RefreshPage. The first refresh sets it, and afterwards only
        /// a call with forceRebuildItems repeats the load.
        /// </summary>
        private bool _alreadyRun = false;

        #endregion

        #region Bind Properties

        public PropertyViewModel SelectedPropertyViewModel { get => Get<PropertyViewModel>(); set => Set(value); }

        public bool LaunchOutageMapIsVisible { get => Get(false); set => Set(value); }
        /// <summary>
        /// Opens OutageMapUrl in the browser. The button is only shown when RefreshPage found
        /// outage reporting enabled and a non-blank URL.
        /// </summary>
        public ICommand LaunchOutageMapCommand => new Command(async () => await LaunchOutageMapCommandAsync());
        public string PropertyNameDisplay { get => Get<string>(); set => Set(value); }
        public string Instructions { get => Get<string>(); set => Set(value); }
        public string ConfirmMessage1 { get => Get<string>(); set => Set(value); }
        public string ConfirmMessage2 { get => Get<string>(); set => Set(value); }
        public bool WarningMessageIsVisible { get => Get(false); set => Set(value); }
        public string ConfirmMessage3 { get => Get<string>(); set => Set(value); }
        public bool FreeTextCommentIsVisible { get => Get(false); set => Set(value); }
        public string Comments { get => Get<string>(); set => Set(value); }
        public string ContactPhoneNumber { get => Get<string>(); set => Set(value); }
        public bool ContactFirstNameIsVisible { get => Get(false); set => Set(value); }
        public string ContactFirstName { get => Get<string>(); set => Set(value); }
        public string OutageMapUrl { get => Get<string>(); set => Set(value); }
        public UtilityBannerViewModel UtilityBannerVm { get; set; }
        /// <summary>
        /// Nothing in this class assigns this delegate, so the view must set it. It is awaited
        /// after a successful Next or Submit; if it is unset, the invocation throws and the
        /// handler's catch shows the exception as an alert.
        /// </summary>
        public Func<Task> ResetScrollView { get; set; }

        #endregion

        #region Wizard Bar View Model

        public WizardBarViewModel WizardBarVm { get; set; }

        #endregion

        #region Issue Form 

        public bool IssueFormIsVisible { get => Get(false); set => Set(value); }
        public List<OutageIssueItemViewModel> OutageIssueItemsSource { get => Get<List<OutageIssueItemViewModel>>(); set => Set(value); }
        /// <summary>
        /// Set receives OutageIssueChangedAsync as its change callback. Any assignment, including
        /// the reselection in RefreshPage, can therefore trigger it.
        /// </summary>
        public OutageIssueItemViewModel OutageIssueSelectedItem { get => Get<OutageIssueItemViewModel>(); set => Set(value, OutageIssueChangedAsync); }
        public string OutageIssueDisplay { get => Get<string>(); set => Set(value); }

        #endregion

        #region Comment Form

        public bool CommentFormIsVisible { get => Get(false); set => Set(value); }

        #endregion

        #region Finish Form

        public bool FinishFormIsVisible { get => Get(false); set => Set(value); }
        public string ReportAnotherButtonText { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// The command parameter is ignored and this instance is passed instead, so the button
        /// always resets this page's wizard through ClearForNewReport.
        /// </summary>
        public ICommand ReportAnotherButtonCommand => new Command<ReportOutagePageViewModel>(async (item) => await ReportAnotherButtonAsync(this));

        #endregion

        /// <summary>
        /// Pops this page off the navigation stack. Unlike the other handlers, it has no try/catch
        /// around the call.
        /// </summary>
        public ICommand ReturnToOutageCenterCommand => new Command(async (item) => await ReturnToOutageCenterCommandAsync());

        /// <summary>
        /// Stores the outage-center flag for binding and wires the property picker tap to
        /// PropertyTappedAsync. It then builds the wizard with this page's back, next and submit
        /// callbacks and the three steps in issue, comment, finish order.
        /// </summary>
        public ReportOutagePageViewModel(bool FromOutageCenter = false)
        {
            UtilityBannerVm = new UtilityBannerViewModel();
            NavigatedFromOutageCenter = FromOutageCenter;
            _resourceApi = new ResourceAPI(GlobalSettings.Instance.UserToken);
            NavigationTitleBarVm = new NavigationTitleBarViewModel(true, null, null);
            SelectedPropertyViewModel = new PropertyViewModel(PropertyTappedAsync);
            WizardBarVm = new WizardBarViewModel(
                pageVm: this,
                onBack: BackButtonAsync,
                onNext: NextButtonAsync,
                onSubmit: SubmitButtonAsync,
                wizardStepItems: BuildWizardStepItems()
            );
        }

        #region OnAppearing

        /// <summary>
        /// Async void event handler. Every failure is caught here and shown as an alert, because no
        /// caller can await it. The finally block always hides the overlay and clears IsBusy, even
        /// after an error.
        /// </summary>
        protected async override void OnAppearing(object sender, EventArgs e)
        {
            try
            {
                IsBusy = true;
                // Give the UI a little time to paint before showing loading overlay
                await Task.Delay(10);
                OverlayIsVisible = true;

                // Only a selected property that exists and is not the default is cleared. A null
                // or default selection is left alone before the reload.
                if (GlobalSettings.Instance.SelectedProperty != null && !GlobalSettings.Instance.SelectedProperty.IsDefault)
                    GlobalSettings.Instance.ClearSelectedProperty();

                // Forcing the rebuild reloads the issue list, map URL and settings on every
                // appearance, even though _alreadyRun is already set.
                await RefreshPage(forceRebuildItems: true);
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

        #endregion

        #region Event Handlers

        #region Property Tapped

        /// <summary>
        /// Opens the property picker as a modal. The picker reports back through the two callbacks
        /// below, and each of them closes the modal.
        /// </summary>
        private async Task PropertyTappedAsync(PropertyViewModel vm)
        {
            try
            {
                IsBusy = true;
                await Navigation.PushModalAsync(new PropertySelectPage(
                    new PropertySelectPageViewModel(
                        false,
                        true,
                        PropertyTappedAsync_ItemSelected,
                        PropertyTappedAsync_BackTapped
                    )
                ));
            }
            catch (Exception e)
            {
                await DisplayAlert(e);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Closes the picker, then forces a full reload so the issue list and map link match the
        /// newly chosen property. An issue already chosen stays selected only if its ProblemCode is
        /// also in the new list.
        /// </summary>
        private async Task PropertyTappedAsync_ItemSelected(PropertyViewModel vm)
        {
            try
            {
                IsBusy = true;
                await Navigation.PopModalAsync();
                await RefreshPage(forceRebuildItems: true);
            }
            catch (Exception e)
            {
                await DisplayAlert(e);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Cancelling the picker only closes the modal. The page is not refreshed because the
        /// property did not change.
        /// </summary>
        private async Task PropertyTappedAsync_BackTapped()
        {
            try
            {
                IsBusy = true;
                await Navigation.PopModalAsync();
            }
            catch (Exception e)
            {
                await DisplayAlert(e);
            }
            finally
            {
                IsBusy = false;
            }
        }

        #endregion


        /// <summary>
        /// A null or malformed OutageMapUrl makes the Uri constructor throw. The catch then shows
        /// that exception as an alert instead of opening the browser.
        /// </summary>
        private async Task LaunchOutageMapCommandAsync()
        {
            try
            {
                IsBusy = true;
                _ = await Browser.OpenAsync(new Uri(OutageMapUrl), BrowserHelper.DefaultBrowserLaunchOptions());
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

        private async Task OutageIssueChangedAsync(OutageIssueItemViewModel item)
        {
            try
            {
            }
            catch (Exception ex)
            {
                await DisplayAlert(ex);
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Clears the issue and comments but keeps the phone number and first name, so contact
        /// details carry over to the next report. MoveReset returns the wizard to its first step,
        /// and the unforced RefreshPage does not refetch the issue list.
        /// </summary>
        public async Task ClearForNewReport()
        {
            try
            {
                // Clear entries
                OutageIssueSelectedItem = null;
                Comments = null;

                // Return to first screen
                WizardBarVm.MoveReset();

                // Refresh page
                await RefreshPage();
            }
            catch (Exception ex)
            {
                await DisplayAlert(ex);
            }
        }


        #region Form State Handling

        /// <summary>
        /// Going back skips validation. The step moves first and the refresh then shows the
        /// matching form.
        /// </summary>
        private async Task BackButtonAsync()
        {
            try
            {
                WizardBarVm.MoveBack();
                await RefreshPage();
            }
            catch (Exception ex)
            {
                await DisplayAlert(ex);
            }
        }

        /// <summary>
        /// Validate checks the current step and, when it fails, has already shown the error alert,
        /// so nothing else happens. On success the order is move, refresh to show the new form,
        /// then scroll back to the top.
        /// </summary>
        private async Task NextButtonAsync()
        {
            try
            {
                var validateResult = await Validate();
                if (validateResult.IsValid)
                {
                    WizardBarVm.MoveNext();
                    await RefreshPage();

                    await ResetScrollView();
                }
            }
            catch (Exception ex)
            {
                await DisplayAlert(ex);
            }
        }

        /// <summary>
        /// Runs on the comment step. If the user cancels Submit's confirmation, the step stays the
        /// same but the page still refreshes. A failure status makes Submit throw, and the catch
        /// here shows the message without moving.
        /// </summary>
        private async Task SubmitButtonAsync()
        {
            try
            {
                var validateResult = await Validate();
                if (validateResult.IsValid)
                {
                    await Submit();
                    await RefreshPage();

                    await ResetScrollView();
                }
            }
            catch (Exception ex)
            {
                await DisplayAlert(ex);
            }
        }

        private async Task ReturnToOutageCenterCommandAsync()
        {
            await Navigation.PopAsync();
        }

        private async Task ReportAnotherButtonAsync(ReportOutagePageViewModel vm)
        {
            await ClearForNewReport();
        }

        #region Update Form State Actions

        // Controls visibility of form elements and controls
        private void UpdateVisibilities()
        {
            // Update wizard bar navigation button visibilities
            WizardBarVm.UpdateNavigationControls();

            // Form element visibilities
            IssueFormIsVisible = WizardBarVm.CurrentKey == ISSUEFORM;
            // Exactly one form is visible when CurrentKey holds one of the three step keys. Any
            // other key hides all three.
            CommentFormIsVisible = WizardBarVm.CurrentKey == COMMENTFORM;
            FinishFormIsVisible = WizardBarVm.CurrentKey == FINISHFORM;
        }

        // Refreshes the content in the issue form
        private void UpdateIssueForm()
        {

        }

        // Refreshes the content in the comment form
        private void UpdateCommentForm()
        {

        }

        // Refreshes the content in the finish form
        private void UpdateFinishForm()
        {
            
        }
        #endregion

        /// <summary>
        /// Verifies that all fields are filled in correctly, returning a list of errors if not
        /// </summary>
        /// <returns></returns>
        private async Task<ValidateResult> Validate()
        {
            // Each failed rule adds one Exception whose Message is the text shown to the user.
            // Nothing is thrown.
            var result = new ValidateResult();

            #region Outage issue selection

            // The step checks overlap, so the issue selection is required on every step. Both Next
            // from the issue form and Submit from the comment form re-check it.
            if (
                WizardBarVm.CurrentKey == ISSUEFORM
                || WizardBarVm.CurrentKey == COMMENTFORM
                || WizardBarVm.CurrentKey == FINISHFORM
            )
            {
                if (OutageIssueSelectedItem == null)
                {
                    result.Exceptions.Add(new Exception(Resource.Mobile_ReportOutagePageViewModel_OutageIssueMustBeSelected));
                }
            }

            #endregion

            #region Req. logged in comment info

            // Contact rules apply only from the comment step onward. On the issue step a blank
            // phone number or name is never reported.
            if (
                WizardBarVm.CurrentKey == COMMENTFORM
                || WizardBarVm.CurrentKey == FINISHFORM
            )
            {
                // Any missing link in the settings chain yields null, and the requirements then
                // default to false.
                var outageSettings = GlobalSettings.Instance.UtilitySettings?.OutageSettings;
                var requireContactPhoneNumber = outageSettings?.RequireContactPhoneNumber ?? false;
                var requireContactFirstName = outageSettings?.RequireContactFirstName ?? false;

                // The number must be ten digits grouped 3-3-4, with optional parentheses around
                // the first group and at most one dash, dot or space between groups. For example
                // "(123) 456-7890" and "123.456.7890" pass, while "+1 123 456 7890" fails on the
                // leading "+1".
                if (
                    requireContactPhoneNumber
                    && (
                        string.IsNullOrWhiteSpace(ContactPhoneNumber)
                        || !Regex.IsMatch(ContactPhoneNumber, @"^\(?([0-9]{3})\)?[-. ]?([0-9]{3})[-. ]?([0-9]{4})$")
                    )
                )
                {
                    result.Exceptions.Add(new Exception(Resource.OutageController_StandardOutageProcessing_Phone_required));
                }

                // Any non-whitespace text satisfies the first-name rule; its content is not
                // checked further.
                if (
                    requireContactFirstName
                    && string.IsNullOrWhiteSpace(ContactFirstName)
                )
                {
                    result.Exceptions.Add(new Exception(Resource.OutageController_StandardOutageProcessing_ContactFirstName_required));
                }
            }
            #endregion

            // If there are any errors, display a modal
            if (result.Exceptions.Count == 0)
            {
                // Valid only when no rule added an exception.
                result.IsValid = true;
            }
            else
            {
                // The alert body is a heading line, a blank line, then numbered messages.
                var msg = new StringBuilder();
                msg.AppendLine(Resource.Mobile_ReportOutagePageViewModel_ErrorModalFirstLine);
                msg.AppendLine();
                var index = 0;
                // At most five messages are listed. With seven errors, lines (1) to (5) are
                // written; on the sixth pass the limit line is formatted with 5 and 7 and the loop
                // stops.
                var maxToDisplay = 5;
                foreach (var item in result.Exceptions)
                {
                    index++;
                    if (index > maxToDisplay)
                    {
                        msg.AppendLine();
                        msg.AppendLine(string.Format(Resource.Mobile_ReportOutagePageViewModel_ErrorModalIssueLimit, maxToDisplay, result.Exceptions.Count));
                        break;
                    }
                    msg.AppendLine($"({index}) {item.Message}");
                }
                // The alert is shown here, so callers only test IsValid.
                await DisplayAlert(
                        Resource.Mobile_ReportOutagePageViewModel_ErrorModalHeader, // Title
                        msg.ToString(), // Body
                        Resource.Global_Button_OK_Uppercase // Close
                    );
            }
            // Returned whether valid or not, so the caller decides whether to advance.
            return result;
        }

        /// <summary>
        /// Every call refreshes the banner and the form visibilities. The property setup, server
        /// fetch and settings copy run only on the first call or when forceRebuildItems is true.
        /// </summary>
        private async Task RefreshPage(bool forceRebuildItems = false)
        {
            await UtilityBannerVm.RefreshView();

            UpdateVisibilities();

            #region Initial form setup (once)
            if (!_alreadyRun || forceRebuildItems)
            {
                _alreadyRun = true; // Once

                // Initialized before the name is read, so PropertyNameDisplay reflects the current
                // selection.
                await SelectedPropertyViewModel.InitializeAsync();
                PropertyNameDisplay = GlobalSettings.Instance.SelectedProperty?.Name;

                #region Gather/Assign control item sources and initial values 
                // Uses the selected property's service location and account number. With no
                // property selected, both fields are sent as null.
                var getOutageResponse = await _resourceApi.GetReportOutage(
                    new ReportOutageRequest()
                    {
                        ServiceLocationNumber = GlobalSettings.Instance.SelectedProperty?.ServiceLocationNumber,
                        SelectedAccountNumber = GlobalSettings.Instance.SelectedProperty?.AccountNumber
                    }
                );

                var outageIssueItems = getOutageResponse.OutageIssues;

                // Both conditions must hold: the reporting flag must be exactly true, so missing
                // settings hide the link, and the returned URL must be non-blank. The URL is
                // stored even when the link is hidden.
                LaunchOutageMapIsVisible =
                    GlobalSettings.Instance.UtilitySettings?.OutageSettings?.OutageReportingEnabled == true
                    && !string.IsNullOrWhiteSpace(getOutageResponse.OutageMapUrl);
                OutageMapUrl = getOutageResponse.OutageMapUrl;

                // The problem code is read before the list is replaced, because the rebuilt list
                // holds new item objects. Reselection then matches by ProblemCode; if there is no
                // match or no earlier selection, the selection becomes null.
                var savedProblemCode = OutageIssueSelectedItem?.OutageIssueItem?.ProblemCode;
                OutageIssueItemsSource = outageIssueItems.Select(x => new OutageIssueItemViewModel()
                {
                    OutageIssueItem = x,
                    DisplayName = x.Description
                }).ToList();
                OutageIssueSelectedItem = OutageIssueItemsSource.Where(x => x.OutageIssueItem.ProblemCode == savedProblemCode).FirstOrDefault();

                #region Set instructions text and visibilities
                // Comparing with true makes missing settings count as hidden.
                FreeTextCommentIsVisible = GlobalSettings.Instance.UtilitySettings?.OutageSettings?.ShowFreeTextComment == true;
                // With free text shown, the instructions read as the base sentence followed by the
                // example text in parentheses. Otherwise they are the base sentence alone.
                Instructions = FreeTextCommentIsVisible
                    ? Resource.Mobile_ReportOutagePage_ProvideAdditionalInformation + " (" + Resource.Mobile_ReportOutagePage_FreeTextExampleEtc + ")"
                    : Resource.Mobile_ReportOutagePage_ProvideAdditionalInformation;
                #endregion

                ContactFirstNameIsVisible = GlobalSettings.Instance.UtilitySettings?.OutageSettings?.ShowContactFirstName == true;
                // A null resource becomes an empty string so the button text is never null.
                ReportAnotherButtonText = Resource.Mobile_ReportOutagePage_ReportAnotherButtonText ?? "";
                #region Confirmation messaging
                ConfirmMessage1 = GlobalSettings.Instance.UtilitySettings?.OutageSettings?.ConfirmMessage1;
                ConfirmMessage2 = GlobalSettings.Instance.UtilitySettings?.OutageSettings?.ConfirmMessage2;
                // Visibility depends on whether the downed-lines resource text is non-blank, not
                // on the utility settings.
                WarningMessageIsVisible = !string.IsNullOrWhiteSpace(Resource.Outage__StandardOutage_Stay_away_from_downed_lines);
                ConfirmMessage3 = GlobalSettings.Instance.UtilitySettings?.OutageSettings?.ConfirmMessage3;
                #endregion
                #endregion

                #region Forms Visibilities/Content Updates
                UpdateIssueForm();
                UpdateCommentForm();
                UpdateFinishForm();
                #endregion

                // Footer padding follows HasNavigationBar, which this class never sets, so it
                // keeps its initial value.
                ExtraFooterPaddingIsVisible = HasNavigationBar;
            }
            #endregion
            else // Form has already been setup, only update content changes
            {
                #region Forms Visibilities/Content Updates
                UpdateIssueForm();
                UpdateCommentForm();
                UpdateFinishForm();
                #endregion
                ExtraFooterPaddingIsVisible = HasNavigationBar;
            }
        }

        #endregion

        #region Submit

        /// <summary>
        /// Submits the outage report
        /// </summary>
        /// <returns></returns>
        private async Task Submit()
        {
            // Read once so the confirmation text and the posted request describe the same
            // property.
            Property selectedProperty = GlobalSettings.Instance.SelectedProperty;

            // Confirmation layout: intro, blank line, account number, address, blank line, issue
            // name, blank line, OK prompt. Null parts leave empty lines.
            var msg = new StringBuilder();
            msg.Append(Resource.Mobile_ReportOutagePageViewModel_YouAreAboutToReportAnOutage);
            msg.Append(Environment.NewLine);
            msg.Append(Environment.NewLine + selectedProperty?.AccountNumber);
            msg.Append(Environment.NewLine + selectedProperty?.FormattedAddress);
            msg.Append(Environment.NewLine);
            msg.Append(Environment.NewLine + OutageIssueSelectedItem?.DisplayName);
            msg.Append(Environment.NewLine);
            msg.Append(Environment.NewLine + Resource.Mobile_ReportOutagePageViewModel_PressOkToConfirm);

            // The two-button alert returns true only for OK. Cancel makes Submit return normally,
            // leaving the wizard on the comment step.
            if (await DisplayAlert(Resource.Shared_Master_Report_Outage, msg.ToString(), Resource.Global_Button_OK_Uppercase, Resource.Global_Button_Cancel))
            {
                // Sends the selected issue's ProblemCode rather than its display name, along with
                // the comments and contact fields as entered.
                var resp = await _resourceApi.PostReportOutage(new Models.Outage.PostReportOutageRequest()
                {
                    SelectedAccountNumber = selectedProperty?.AccountNumber,
                    SelectedOutageIssue = OutageIssueSelectedItem?.OutageIssueItem?.ProblemCode,
                    Comments = Comments,
                    ContactPhoneNumber = ContactPhoneNumber,
                    ContactFirstName = ContactFirstName,
                    IsSubmitOutageReport = true,
                    ServiceLocationNumber = selectedProperty?.ServiceLocationNumber
                });

                // Only the Success status advances to the finish step, after the completion
                // display has been filled.
                if (resp.Status == ELLEDEX.Shared.DataModel.Enumerations.Outage.ReportOutageResponseStatus.Success)
                {
                    FillFinishCompleteDisplay(resp);

                    WizardBarVm.MoveNext();
                }
                else
                {
                    // Any other status throws with the server's message, or an empty one.
                    // SubmitButtonAsync catches it, so the user stays on the comment step and sees
                    // an alert.
                    throw new Exception(resp.ErrorMessage ?? "");
                }
            }
        }

        #endregion

        #region AfterSubmit

        // Fill in content on page after submit to provide any confirmations or reference numbers
        private void FillFinishCompleteDisplay(Models.Outage.PostReportOutageResponse resp)
        {

        }

        #endregion

        #endregion

        #region Constructors

        /// <summary>
        /// The list order is the order MoveNext and MoveBack walk. The issue step offers only Next,
        /// and the comment step offers Back and Submit. The finish step shows no wizard buttons, so
        /// leaving it relies on the report-another and return commands.
        /// </summary>
        private List<WizardStepItemViewModel> BuildWizardStepItems()
        {
            var result = new List<WizardStepItemViewModel>();


            // Setup items in list of steps
            var issueFormStepItem = new WizardStepItemViewModel()
            {
                Title = Resource.Mobile_ReportOutagePageViewModel_WizardStep_Issue,
                Key = ISSUEFORM,
                CustomActionButtonIsVisible = false,
                BackButtonIsEnabled = false,
                NextButtonIsEnabled = true,
                SubmitButtonIsEnabled = false,
                CustomActionButtonIsEnabled = false,
                BackButtonIsVisible = false,
                NextButtonIsVisible = true,
                SubmitButtonIsVisible = false
            };
            // Submit replaces Next here, so leaving this step forward always goes through Validate
            // and Submit.
            var commentFormStepItem = new WizardStepItemViewModel()
            {
                Title = Resource.Mobile_ReportOutagePageViewModel_WizardStep_Comment,
                Key = COMMENTFORM,
                CustomActionButtonIsVisible = false,
                BackButtonIsEnabled = true,
                NextButtonIsEnabled = false,
                SubmitButtonIsEnabled = true,
                CustomActionButtonIsEnabled = false,
                BackButtonIsVisible = true,
                NextButtonIsVisible = false,
                SubmitButtonIsVisible = true
            };
            // With every button hidden and disabled, the user cannot step back from the finish
            // form and resend the report through the wizard bar.
            var finishFormStepItem = new WizardStepItemViewModel()
            {
                Title = Resource.Mobile_ReportOutagePageViewModel_WizardStep_Complete,
                Key = FINISHFORM,
                CustomActionButtonIsVisible = false,
                BackButtonIsEnabled = false,
                NextButtonIsEnabled = false,
                SubmitButtonIsEnabled = false,
                CustomActionButtonIsEnabled = false,
                BackButtonIsVisible = false,
                NextButtonIsVisible = false,
                SubmitButtonIsVisible = false
            };

            // The add order must match the flow issue, comment, finish that the step keys and
            // Validate assume.
            result.Add(issueFormStepItem);
            result.Add(commentFormStepItem);
            result.Add(finishFormStepItem);

            return result;
        }

        #endregion

        #region Supporting

        /// <summary>
        /// IsValid stays false unless Validate finds no exceptions. Exceptions starts as an empty
        /// list, so Add never hits null.
        /// </summary>
        private class ValidateResult
        {
            public bool IsValid { get; set; }
            public List<Exception> Exceptions { get; set; } = new List<Exception>();
        }

        #endregion
    }
}
