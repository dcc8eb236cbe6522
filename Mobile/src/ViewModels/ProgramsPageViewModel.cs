/*
 * Loads the programs the selected property's account is eligible for and enrolled in, and turns
 * them into list items whose buttons call back into this view model. OnAppearing, the property
 * picker, pull-to-refresh and every enrollment change all end in RefreshPage. RefreshPage asks the
 * server for enrolled programs, then eligible ones, and builds the items from both. Sign-up either
 * enrolls directly or, for programs with custom notifications, opens the alert recipients page and
 * enrolls from its submit callback. Each successful enrollment change sends
 * "ProgramEnrollmentsChanged" through MessagingCenter before the list is rebuilt.
 */
#region using

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Mobile.Helpers;
using Mobile.Models.Alerts;
using Mobile.Models.Notification;
using Mobile.Models.Programs;
using Mobile.Services;
using Mobile.ViewModels.Base;
using Mobile.ViewModels.Controls;
using Mobile.ViewModels.Items;
using Mobile.Views;
using Mobile.Views.Alerts;
using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.Enumerations;
using ELLEDEX.Shared.DataModel.Enumerations.Notification;
using ELLEDEX.Shared.DataModel.Enumerations.Program;
using Newtonsoft.Json;
using Xamarin.Essentials;
using Xamarin.Forms;

#endregion

namespace Mobile.ViewModels
{
    public class ProgramsPageViewModel : ViewModelBase
    {
        #region private members

        /// <summary>
        /// Starts false and is set to true by the first RefreshPage call. After that it stays true.
        /// </summary>
        private bool _alreadyRun = false;
        /// <summary>
        /// Built once in the constructor from the user token read at that moment. Every server call
        /// in this class goes through this instance.
        /// </summary>
        private readonly ResourceAPI _resourceApi;

        #endregion

        #region binding

        /// <summary>
        /// Defaults to true. Each RefreshPage copies it into ExtraFooterPaddingIsVisible.
        /// </summary>
        public bool HasNavigationBar
        {
            get => Get(true);
            set => Set(value);
        }

        public NavigationTitleBarViewModel NavigationTitleBarVm { get; set; }

        /// <summary>
        /// Stays false until the first RefreshPage finishes. After that it mirrors
        /// HasNavigationBar.
        /// </summary>
        public bool ExtraFooterPaddingIsVisible
        {
            get => Get(false);
            set => Set(value);
        }

        public string Title
        {
            get => Get<string>();
            set => Set(value);
        }

        /// <summary>
        /// Shown only during the initial load in OnAppearing. Other handlers signal work through
        /// IsBusy alone.
        /// </summary>
        public bool OverlayIsVisible
        {
            get => Get(false);
            set => Set(value);
        }

        /// <summary>
        /// Property selector whose tap callback opens the property picker. RefreshPage initializes
        /// it before loading programs.
        /// </summary>
        public PropertyViewModel SelectedPropertyViewModel
        {
            get => Get<PropertyViewModel>();
            set => Set(value);
        }

        public bool RefreshViewIsEnabled
        {
            get => Get(false);
            set => Set(value);
        }

        /// <summary>
        /// RefreshViewCommandAsync resets this to false in its finally block. The pull-to-refresh
        /// spinner therefore stops even when the reload fails.
        /// </summary>
        public bool RefreshViewIsRefreshing
        {
            get => Get(false);
            set => Set(value);
        }

        /// <summary>
        /// The getter builds a new Command on every read. The command parameter is ignored.
        /// </summary>
        public ICommand RefreshViewCommand => new Command(async item => await RefreshViewCommandAsync());

        /// <summary>
        /// Replaced with a new collection on every refresh rather than edited in place.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<ProgramItemViewModel> ProgramItemsSource
        {
            get => Get<System.Collections.ObjectModel.ObservableCollection<ProgramItemViewModel>>();
            set => Set(value);
        }

        #endregion

        #region constructor

        /// <summary>
        /// The API client is created first because every later server call depends on it. The
        /// selector receives PropertyTappedAsync as its tap handler.
        /// </summary>
        public ProgramsPageViewModel()
        {
            _resourceApi = new ResourceAPI(GlobalSettings.Instance.UserToken);

            Title = Resource.Mobile_ProgramsPageViewModel_Title;

            NavigationTitleBarVm = new NavigationTitleBarViewModel(true);

            SelectedPropertyViewModel = new PropertyViewModel(PropertyTappedAsync);
        }

        #endregion

        #region event handlers

        /// <summary>
        /// Because this is async void, no caller can observe its exceptions. They are caught here
        /// and shown as an alert, and the overlay and busy flags are always cleared in finally.
        /// </summary>
        protected override async void OnAppearing(object sender, EventArgs e)
        {
            try
            {
                OverlayIsVisible = true;
                IsBusy = true;
                await RefreshPage(true);
            } catch (Exception ex)
            {
                await DisplayAlert(ex);
            } finally
            {
                IsBusy = false;
                OverlayIsVisible = false;
            }
        }
        
        #endregion

        #region inner event handlers

        /// <summary>
        /// Opens the property picker as a modal page. Its two callbacks close the modal again: one
        /// refreshes the list, the other only closes it.
        /// </summary>
        private async Task PropertyTappedAsync(PropertyViewModel vm)
        {
            try
            {
                IsBusy = true;
                await Navigation.PushModalAsync(
                    new PropertySelectPage(
                        new PropertySelectPageViewModel(
                            false,
                            true,
                            PropertyTappedAsync_ItemSelected,
                            PropertyTappedAsync_BackTapped)));
            } catch (Exception ex)
            {
                await DisplayAlert(ex);
            } finally
            {
                IsBusy = false;
            }
        }
        
        /// <summary>
        /// The modal is popped before the refresh, which runs on this page. The refresh re-reads
        /// the account number from GlobalSettings.Instance.SelectedProperty.
        /// </summary>
        private async Task PropertyTappedAsync_ItemSelected(PropertyViewModel vm)
        {
            try
            {
                IsBusy = true;
                await Navigation.PopModalAsync();
                await RefreshPage(true);
            } catch (Exception ex)
            {
                await DisplayAlert(ex);
            } finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Closes the picker without reloading, so the list keeps its current contents.
        /// </summary>
        private async Task PropertyTappedAsync_BackTapped()
        {
            try
            {
                IsBusy = true;
                await Navigation.PopModalAsync();
            } catch (Exception ex)
            {
                await DisplayAlert(ex);
            } finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Programs whose NotificationStatus is Enabled or Disabled are enrolled directly, with no
        /// recipients. Any other status, such as Required, opens the alert recipients page so
        /// recipients can be chosen first. Enrollment then happens in
        /// AlertRecipientsEnrollTappedAsync.
        /// </summary>
        private async Task SignUpButtonTappedAsync(ProgramItemViewModel itemVm)
        {
            try
            {
                IsBusy = true;

                //If notifications are not custom, just enroll
                if (itemVm.Program.NotificationStatus == NotificationStatus.Enabled || itemVm.Program.NotificationStatus == NotificationStatus.Disabled)
                {
                    // Recipients is null because this branch enrolls without any notification
                    // recipients.
                    var response = await _resourceApi.ProgramEnroll(
                        new ProgramEnrollRequest
                        {
                            AccountNumber = GlobalSettings.Instance.SelectedProperty?.AccountNumber,
                            ProgramId = itemVm.Program.Id,
                            Recipients = null
                        });

                    // A non-success status becomes an exception. The catch block shows it as the
                    // resource text followed by the server's error message. No message is sent and
                    // no refresh happens.
                    if (response.Status != ProgramEnrollResponseStatus.Success)
                    {
                        throw new Exception($"{Resource.Mobile_ProgramsPageViewModel_ProgramEnrollFailed}...{response.ErrorMessage}");
                    }

                    // The change is announced before the refresh, so subscribers elsewhere in the
                    // app learn of the enrollment even if the reload fails.
                    MessagingCenter.Send(this, "ProgramEnrollmentsChanged");
                    await RefreshPage(true);
                    
                    // In this branch the status is Enabled or Disabled, so the message shown is
                    // the Enabled or the Disabled variant.
                    await DisplayAlert(
                        Resource.Mobile_ProgramsPageViewModel_EnrollSuccessPromptTitle,
                        itemVm.Program.NotificationStatus == NotificationStatus.Required
                            ? Resource.Mobile_ProgramsPageViewModel_EnrollSuccessNotificationsRequiredPromptMessage
                            : itemVm.Program.NotificationStatus == NotificationStatus.Enabled
                                ? Resource.Mobile_ProgramsPageViewModel_EnrollSuccessNotificationsEnabledPromptMessage
                                : itemVm.Program.NotificationStatus == NotificationStatus.Disabled
                                    ? Resource.Mobile_ProgramsPageViewModel_EnrollSuccessNotificationsDisabledPromptMessage
                                    : Resource.Mobile_ProgramsPageViewModel_EnrollSuccessNotificationsDisabledPromptMessage,
                        Resource.Global_Button_OK_Uppercase);
                }
                else //Take them to alerts page to setup
                {
                    //Get an existing notification and use it as an "Edit"
                    var alertsPageVm = new AlertsPageViewModel();
                    // A separate AlertsPageViewModel is initialized only to load the user's
                    // current communication settings for reuse here.
                    await alertsPageVm.InitializeAsync();
                    var currentSettings = alertsPageVm.CommunicationSettings;
                    // Picks the first setting whose program details carry this program's id.
                    // Settings without program details give a null id and so don't match a program
                    // that has one.
                    var firstFoundProgramCommunicationSetting = currentSettings
                        .Where(
                            x =>
                                x.GetDetails<ELLEDEX.Shared.DataModel.Models.Notification.ProgramNotificationDetails>()?.ProgramId == itemVm.Program?.Id)
                        .FirstOrDefault();
                    // details is null only when the item has no Program. In that case the new
                    // setting's Details is the JSON text of null.
                    var details = itemVm.Program != null
                        ? new ELLEDEX.Shared.DataModel.Models.Notification.ProgramNotificationDetails
                        {
                            ProgramId = itemVm.Program.Id
                        }
                        : null;
                    // Reuses an existing setting for this program if one was found. Otherwise it
                    // builds an unsaved program-event setting named after the item's title.
                    var programAlert = firstFoundProgramCommunicationSetting ??
                                    new CommunicationSetting(null, null)
                                    {
                                        NotificationType = NotificationType.ProgramEventNotification,
                                        Details = JsonConvert.SerializeObject(details),
                                        DisplayName = itemVm.Title
                                    };

                    // The recipients page is offered exactly one account, the selected property's
                    // account.
                    var accountSelectOptions = new System.Collections.ObjectModel.ObservableCollection<AccountSelectOption>
                    {
                        new AccountSelectOption
                        {
                            AccountNumber = GlobalSettings.Instance.SelectedProperty?.AccountNumber,
                        }
                    };

                    // Pushed onto the navigation stack, not shown modally. Its submit button calls
                    // AlertRecipientsEnrollTappedAsync with the recipients view model.
                    await Navigation.PushAsync(
                        new AlertRecipientsPage(
                            new AlertNavigationProperties
                            {
                                NotificationType = programAlert.NotificationType,
                                AccountSelectOptions = accountSelectOptions,
                                CurrentSettings = currentSettings,
                                AlertToEditId = programAlert.Id,
                                SelectedAlert = programAlert,
                                SubmitButtonTitle = Resource.Mobile_AlertRecipientsViewModel_SubmitButtonTitleForProgramSignUp,
                                OnSubmitTapped = AlertRecipientsEnrollTappedAsync
                            }));
                }
            } catch (Exception ex)
            {
                await DisplayAlert(ex);
            } finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Reads the program id back from the alert being edited and enrolls the account with the
        /// chosen recipients. On success it refreshes the list, pops the recipients page and
        /// confirms.
        /// </summary>
        private async Task AlertRecipientsEnrollTappedAsync(AlertRecipientsViewModel vm)
        {
            try
            {
                IsBusy = true;

                var selectedProgramId =
                    vm.SelectedAlert.GetDetails<ELLEDEX.Shared.DataModel.Models.Notification.ProgramNotificationDetails>()?.ProgramId;

                // A selected alert without program details cannot be mapped to a program. The
                // exception is caught below and shown as an alert, leaving the recipients page
                // open.
                if (!selectedProgramId.HasValue)
                {
                    throw new Exception("Details must be set with ProgramNotificationDetails");
                }

                var response = await _resourceApi.ProgramEnroll(
                    new ProgramEnrollRequest
                    {
                        AccountNumber = GlobalSettings.Instance.SelectedProperty?.AccountNumber,
                        ProgramId = selectedProgramId.Value,
                        Recipients = vm.SelectedRecipientsCollection.ToArray()
                    });

                // On failure the page stays open, so the user can retry or go back.
                if (response.Status != ProgramEnrollResponseStatus.Success)
                {
                    throw new Exception($"{Resource.Mobile_ProgramsPageViewModel_ProgramEnrollFailed}...{response.ErrorMessage}");
                }

                MessagingCenter.Send(this, "ProgramEnrollmentsChanged");
                await RefreshPage(true);
                // Popped through the recipients view model's own Navigation, after the list is
                // rebuilt, so the user returns to current data.
                await vm.Navigation.PopAsync();

                // Always shows the Required message, because this path serves programs whose
                // status was neither Enabled nor Disabled.
                await DisplayAlert(
                    Resource.Mobile_ProgramsPageViewModel_EnrollSuccessPromptTitle,
                    Resource.Mobile_ProgramsPageViewModel_EnrollSuccessNotificationsRequiredPromptMessage,
                    Resource.Global_Button_OK_Uppercase);
            } catch (Exception ex)
            {
                await DisplayAlert(ex);
            } finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Uses the same settings lookup as sign-up, for programs already enrolled. Any new setting
        /// gets no DisplayName here. Submitting saves through AlertRecipientsSaveTappedAsync
        /// instead of enrolling again.
        /// </summary>
        private async Task ManageButtonTappedAsync(ProgramItemViewModel itemVm)
        {
            try
            {
                IsBusy = true;

                //Get an existing notification and use it as an "Edit"
                var alertsPageVm = new AlertsPageViewModel();
                await alertsPageVm.InitializeAsync();
                var currentSettings = alertsPageVm.CommunicationSettings;
                var firstFoundProgramCommunicationSetting = currentSettings
                    .Where(
                        x =>
                            x.GetDetails<ELLEDEX.Shared.DataModel.Models.Notification.ProgramNotificationDetails>()?.ProgramId == itemVm.Program?.Id)
                    .FirstOrDefault();
                var details = itemVm.Program != null
                    ? new ELLEDEX.Shared.DataModel.Models.Notification.ProgramNotificationDetails
                    {
                        ProgramId = itemVm.Program.Id
                    }
                    : null;
                // When no setting exists for this program, an unsaved program-event setting is
                // created so the recipients page can still open.
                var programAlert = firstFoundProgramCommunicationSetting ?? new CommunicationSetting(null, null)
                {
                    NotificationType = NotificationType.ProgramEventNotification,
                    Details = JsonConvert.SerializeObject(details),
                };

                var accountSelectOptions = new System.Collections.ObjectModel.ObservableCollection<AccountSelectOption>
                {
                    new AccountSelectOption
                    {
                        AccountNumber = GlobalSettings.Instance.SelectedProperty?.AccountNumber,
                    }
                };

                // Gets the manage submit title, so the shared recipients page reads as an edit.
                await Navigation.PushAsync(
                    new AlertRecipientsPage(
                        new AlertNavigationProperties
                        {
                            NotificationType = programAlert.NotificationType,
                            AccountSelectOptions = accountSelectOptions,
                            CurrentSettings = currentSettings,
                            AlertToEditId = programAlert.Id,
                            SelectedAlert = programAlert,
                            SubmitButtonTitle = Resource.Mobile_AlertRecipientsViewModel_SubmitButtonTitleForProgramManage,
                            OnSubmitTapped = AlertRecipientsSaveTappedAsync
                        }));
            } catch (Exception ex)
            {
                await DisplayAlert(ex);
            } finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Saves whatever the recipients page has pending. The list is reloaded only when something
        /// changed.
        /// </summary>
        private async Task AlertRecipientsSaveTappedAsync(AlertRecipientsViewModel vm)
        {
            try
            {
                IsBusy = true;

                var resp = await vm.SavePending();

                if (resp.ChangesMade)
                {
                    MessagingCenter.Send(this, "ProgramEnrollmentsChanged");
                    await RefreshPage(true);
                }

                // The page closes only when the save reported no exceptions. Otherwise it stays
                // open with the user's edits. Unlike the enroll path, this pops through this view
                // model's Navigation.
                if (!resp.Exceptions.Any())
                {
                    await Navigation.PopAsync();
                }
            } catch (Exception ex)
            {
                await DisplayAlert(ex);
            } finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// The history page is built from the tapped item's view model.
        /// </summary>
        private async Task HistoryButtonTappedAsync(ProgramItemViewModel itemVm)
        {
            try
            {
                IsBusy = true;
                await Navigation.PushAsync(
                    new ProgramHistoryPage(
                        new ProgramHistoryPageViewModel(itemVm)));
            } catch (Exception ex)
            {
                await DisplayAlert(ex);
            } finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Asks for confirmation first; answering No does nothing. After a successful unenroll,
        /// every communication setting tied to the program is deleted and the list is reloaded.
        /// </summary>
        private async Task UnEnrollButtonTappedAsync(ProgramItemViewModel itemVm)
        {
            try
            {
                IsBusy = true;

                if (await DisplayAlert(
                    Resource.Mobile_ProgramsPageViewModel_UnEnrollConfirmPromptTitle,
                    Resource.Mobile_ProgramsPageViewModel_UnEnrollConfirmPromptMessage,
                    Resource.Global_Text_Yes,
                    Resource.Global_Text_No))
                {

                    // If the unenroll request fails, the exception below skips the settings
                    // cleanup and the refresh.
                    var response = await _resourceApi.ProgramUnenroll(
                        new ProgramUnenrollRequest()
                        {
                            AccountNumber = GlobalSettings.Instance.SelectedProperty?.AccountNumber,
                            ProgramId = itemVm.Program.Id
                        });
                    if (response.Status != ProgramUnenrollResponseStatus.Success)
                    {
                        throw new Exception($"{Resource.Mobile_ProgramsPageViewModel_ProgramUnenrollFailed}...{response.ErrorMessage}");
                    }

                    // Sent right after the unenroll succeeds, before any setting deletions, which
                    // may fail individually.
                    MessagingCenter.Send(this, "ProgramEnrollmentsChanged");

                    //Also Delete any communication settings tied to this program

                    //Get the existing notifications for this program
                    var alertsPageVm = new AlertsPageViewModel();
                    await alertsPageVm.InitializeAsync();
                    var currentSettings = alertsPageVm.CommunicationSettings;

                    // ToList collects every matching setting, not just the first, so all program
                    // alerts are removed.
                    var allFoundProgramCommunicationSettings = currentSettings
                        .Where(
                            x =>
                                x.GetDetails<ELLEDEX.Shared.DataModel.Models.Notification.ProgramNotificationDetails>()?.ProgramId == itemVm.Program?.Id)
                        .ToList();

                    foreach (var setting in allFoundProgramCommunicationSettings)
                    {
                        //Execute the official delete
                        var respDelete =
                            await _resourceApi.CommunicationDelete(new CommunicationDeleteRequest() { CommunicationSetting = setting });
                        // A failed delete shows the server's message and the loop goes on with the
                        // next setting. One bad delete doesn't stop the rest or the refresh.
                        if (respDelete.Status != CommunicationDeleteResponseStatus.Success)
                        {
                            await DisplayAlert(Resource.Mobile_ProgramsPageViewModel_ProgramUnenrollAlertsDeleteTitle, respDelete.ErrorMessage, Resource.Global_Button_Continue);
                        }
                    }

                    //Refresh View here so that user can see what has changed since they reached this page first.
                    await RefreshPage(true);
                }
            } catch (Exception ex)
            {
                await DisplayAlert(ex);
            } finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// The button is visible only when LearnMoreUrl is non-null (set in RefreshPage). Browser
        /// errors are shown as alerts.
        /// </summary>
        private async Task LearnMoreButtonTappedAsync(ProgramItemViewModel itemVm)
        {
            try
            {
                IsBusy = true;
                await Browser.OpenAsync(itemVm.LearnMoreUrl, BrowserHelper.DefaultBrowserLaunchOptions());
            } catch (Exception ex)
            {
                await DisplayAlert(ex);
            } finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Pull-to-refresh path. It does not touch IsBusy, because the refresh view shows its own
        /// indicator.
        /// </summary>
        private async Task RefreshViewCommandAsync()
        {
            try
            {
                await RefreshPage(true);
            } catch (Exception ex)
            {
                await DisplayAlert(ex);
            } finally
            {
                RefreshViewIsRefreshing = false;
            }
        }

        #endregion

        #region methods

        /// <summary>
        /// Every call fetches both program lists again and rebuilds the items from scratch.
        /// forceRebuildItems takes part only in the _alreadyRun check below. Exceptions are not
        /// caught here but by each caller.
        /// </summary>
        public async Task RefreshPage(bool forceRebuildItems = false)
        {
            // Initialized first so the property selector is up to date before the account number
            // is read for the requests.
            await SelectedPropertyViewModel.InitializeAsync();

            if (!_alreadyRun || forceRebuildItems)
            {
                _alreadyRun = true;
            }

            //Get the enrolled programs and set them on the page model
            //Request the enrolled programs from the server
            var enrolledPrograms = await _resourceApi.GetEnrolledPrograms(
                new EnrolledProgramsRequest
                {
                    AccountNumber = GlobalSettings.Instance.SelectedProperty?.AccountNumber
                });

            //Get the eligible programs for this account
            var eligiblePrograms = await _resourceApi.GetEligiblePrograms(
                new EligibleProgramsRequest
                {
                    AccountNumber = GlobalSettings.Instance.SelectedProperty?.AccountNumber
                });

            //Build list of items to load into ListView
            var programItems = eligiblePrograms.Programs.Select(
                    x =>
                        new ProgramItemViewModel
                        {
                            Program = (Program) x,
                            AccountProgram = null,
                            SignUpButtonTapped = SignUpButtonTappedAsync,
                            ManageButtonTapped = ManageButtonTappedAsync,
                            HistoryButtonTapped = HistoryButtonTappedAsync,
                            UnEnrollButtonTapped = UnEnrollButtonTappedAsync,
                            LearnMoreButtonTapped = LearnMoreButtonTappedAsync,
                            Title = x.DisplayName,
                            Description = x.MobileDescription,
                            LearnMoreUrl = x.MobileLearnMoreUrl,
                            SignUpIconFontCode = "\uF2F6",
                            SignUpTitle = Resource.Mobile_ProgramsPage_SignUpButtonTitle,
                            ManageIconFontCode = "\uF0CA",
                            ManageTitle = Resource.Mobile_ProgramsPage_ManageButtonTitle,
                            HistoryIconFontCode = "\uF1DA",
                            HistoryTitle = Resource.Mobile_ProgramsPage_HistoryButtonTitle,
                            UnEnrollIconFontCode = "\uF00D",
                            UnEnrollTitle = Resource.Mobile_ProgramsPage_UnEnrollButtonTitle
                        })
                .ToList();

            //Assign correct stuff to each item based on enrollment status
            foreach (var item in programItems.ToList())
            {
                // A program counts as enrolled when the account's enrolled programs contain its
                // id. FirstOrDefault yields null otherwise.
                var enrolledProgram = (AccountProgram) enrolledPrograms.AccountPrograms.Where(x => x.ProgramId == item.Program.Id).FirstOrDefault();
                item.AccountProgram = enrolledProgram;
                // Sign Up appears only for programs that are not yet enrolled and that the user
                // may enroll in.
                item.SignUpIsVisible = enrolledProgram == null && item.Program.UserEnrollable;
                // For example, an enrolled program whose NotificationStatus is Disabled shows
                // History and Un-Enroll but not Manage or Sign Up.
                item.ManageIsVisible = enrolledProgram != null && item.Program.NotificationStatus != NotificationStatus.Disabled;
                item.HistoryIsVisible = enrolledProgram != null;
                item.UnEnrollIsVisible = enrolledProgram != null;
                // Depends on the eligible program's MobileLearnMoreUrl copied into the item above.
                item.LearnMoreIsVisible = item.LearnMoreUrl != null;

                //Remove any items that are not eligible anymore
                if (enrolledProgram == null && !item.Program.UserEnrollable)
                {
                    // The loop walks a ToList copy, so removing from programItems here does not
                    // disturb the iteration. An eligible program that is neither enrolled nor
                    // user-enrollable would show no action button except Learn More, so it is
                    // dropped.
                    programItems.Remove(item);
                }
            }

            // A new collection is assigned so the binding sees the new source rather than per-item
            // changes.
            this.ProgramItemsSource = new System.Collections.ObjectModel.ObservableCollection<ProgramItemViewModel>(programItems);

            // Runs after the list is set, so the footer padding updates together with the new
            // items.
            ExtraFooterPaddingIsVisible = HasNavigationBar;
        }

        #endregion
    }
}
