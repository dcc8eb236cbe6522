/*
 * InitializeAsync is the only loader. It fetches the alerts and the alert types and, when any
 * alert is a system alert, the user's messaging choice; it then rebuilds every bound collection
 * and visibility flag. Deleting an alert, removing a recipient and a save that changed something
 * all call it again to refresh. Adding and editing both end in OpenAlertPageAsync, which picks a
 * page by the kind of alert and gives it AlertRecipientsSaveTappedAsync as its submit action.
 * _systemMessagingEnabled mirrors the server's choice, so that a switch reporting the stored value
 * sends no update.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.Enumerations;
using ELLEDEX.Shared.DataModel.Enumerations.Notification;
using ELLEDEX.Shared.DataModel.Enumerations.User;
using Mobile.Models.Alerts;
using Mobile.Models.Notification;
using Mobile.Models.User;
using Mobile.Services;
using Mobile.ViewModels.Base;
using Mobile.ViewModels.Items;
using Mobile.Views;
using Mobile.Views.Alerts;
using Mobile.Views.Alerts.Billing;
using Mobile.Views.Alerts.Thresholds;
using Syncfusion.DataSource.Extensions;
using Xamarin.Forms;

namespace Mobile.ViewModels
{
    /// <summary>
    /// The user's alerts, grouped by category, with the text recipients that wait for their
    /// confirmation or are blocked. New alerts start from the kinds of alert the selected property
    /// offers; an alert's details page leads to its recipients page, whose submit saves through
    /// AlertRecipientsSaveTappedAsync.
    /// </summary>
    public class AlertsPageViewModel : ViewModelBase
    {
        /// <summary>
        /// The token is read once, when the view model is built, and is used for every call this
        /// instance makes.
        /// </summary>
        private readonly ResourceAPI _resourceApi;

        public AlertsPageViewModel()
        {
            _resourceApi = new ResourceAPI(GlobalSettings.Instance.UserToken);
        }

        #region Properties

        /// <summary>
        /// Get supplies an empty collection until the first load. Each load replaces the whole
        /// collection rather than editing it, and the alert pages receive the instance current when
        /// they open.
        /// </summary>
        public ObservableCollection<CommunicationSetting> CommunicationSettings
        {
            get => Get(new ObservableCollection<CommunicationSetting>());
            set => Set(value);
        }

        /// <summary>
        /// The kinds of alert the selected property offers, as settings not saved yet.
        /// </summary>
        public List<CommunicationSetting> AlertTypes { get; private set; } = new List<CommunicationSetting>();

        /// <summary>
        /// True only while InitializeAsync runs. The finally clears it even when one of the calls
        /// throws.
        /// </summary>
        public bool IsDataLoading
        {
            get => Get(false);
            set => Set(value);
        }

        public ObservableCollection<PendingSmsRecipientItemViewModel> PendingSmsRecipientViewModels
        {
            get => Get(new ObservableCollection<PendingSmsRecipientItemViewModel>());
            set => Set(value);
        }

        /// <summary>
        /// Set from the rebuilt list's count on each load, so an empty group is hidden.
        /// </summary>
        public bool ArePendingSmsRecipientViewModelsVisible
        {
            get => Get(false);
            set => Set(value);
        }

        public string PendingGroupDescription => Resource.Mobile_AlertsPage_PendingGroupDescription;

        public ObservableCollection<PendingSmsRecipientItemViewModel> BlockedSmsRecipientViewModels
        {
            get => Get(new ObservableCollection<PendingSmsRecipientItemViewModel>());
            set => Set(value);
        }

        /// <summary>
        /// Like the pending flag, this follows the count of the blocked list after each load.
        /// </summary>
        public bool AreBlockedSmsRecipientViewModelsVisible
        {
            get => Get(false);
            set => Set(value);
        }

        public string BlockedGroupDescription => Resource.Mobile_AlertsPage_BlockedGroupDescription;

        /// <summary>
        /// What the device's back button does on this page; none unless given.
        /// </summary>
        public ICommand ExitApplicationCommand { get; set; }

        #endregion

        #region Commands

        /// <summary>
        /// Each read of a command property builds a new Command. This one reloads with no
        /// navigation data.
        /// </summary>
        public ICommand LoadCommunicationSettingsCommand => new Command(async () => await WrapAsync(() => InitializeAsync()));

        public ICommand AddAlertCommand => new Command(async () => await WrapAsync(AddAlertAsync));

        public ICommand EditOptionCommand => new Command<CommunicationSetting>(async setting => await WrapAsync(() => EditOptionAsync(setting)));

        public ICommand DeleteOptionCommand => new Command<CommunicationSetting>(async setting => await WrapAsync(() => DeleteOptionAsync(setting)));

        /// <summary>
        /// The tapped group header opens the history page for that group.
        /// </summary>
        public ICommand GroupHeaderHistoryTappedCommand => new Command<GroupResult>(async group => await WrapAsync(() =>
            Navigation.PushAsync(new AlertHistoryPage(new AlertHistoryPageViewModel(group)))));

        public ICommand PendingResendLinkTapCommand => new Command<PendingSmsRecipientItemViewModel>(async item => await WrapAsync(() => ResendPendingAsync(item)));

        public ICommand DeleteSmsRecipientTapCommand => new Command<PendingSmsRecipientItemViewModel>(async item => await WrapAsync(() => DeleteSmsRecipientAsync(item)));

        /// <summary>
        /// e.Value is the switch's new position. UpdateSystemMessagingAsync decides whether it
        /// differs from the stored choice.
        /// </summary>
        public ICommand SystemMessagingEnabledToggledCommand => new Command<ToggledEventArgs>(async e => await WrapAsync(() => UpdateSystemMessagingAsync(e.Value)));

        #endregion

        /// <summary>
        /// Loads the user's alerts and the kinds of alert the selected property offers, and lists the
        /// text recipients that wait for confirmation or are blocked.
        /// </summary>
        public override async Task InitializeAsync(object navigationData = null)
        {
            try
            {
                IsDataLoading = true;

                var settings = await _resourceApi.GetCommunicationSettings();
                // With no selected property, the id passed is null.
                AlertTypes = await _resourceApi.GetAlertTypes(GlobalSettings.Instance.SelectedProperty?.Id);

                // A system alert's row switches the user's system messaging, not the alert.
                if (settings.Any(x => x.IsSystemNotification))
                {
                    // The user is fetched only when a system alert exists. The value is put on
                    // every system row and kept so that UpdateSystemMessagingAsync can compare
                    // against it.
                    _systemMessagingEnabled = (await _resourceApi.GetUserAsync()).SystemMessagingEnabled;
                    foreach (var setting in settings.Where(x => x.IsSystemNotification))
                    {
                        setting.SystemMessagingEnabled = _systemMessagingEnabled;
                        // Each system row gets this view model's command, so flipping the switch
                        // on any system row updates the same user setting.
                        setting.SystemMessagingEnabledToggledCommand = SystemMessagingEnabledToggledCommand;
                    }
                }

                // The settings array is also the source for both recipient lists below, so all
                // three lists come from one fetch.
                CommunicationSettings = new ObservableCollection<CommunicationSetting>(settings);

                // Text numbers waiting for the recipient's opt-in.
                PendingSmsRecipientViewModels = new ObservableCollection<PendingSmsRecipientItemViewModel>(
                    SmsRecipients(settings, SmsStatus.PendingOptIn, Resource.Mobile_AlertsPage_PendingGroupName));
                ArePendingSmsRecipientViewModelsVisible = PendingSmsRecipientViewModels.Count > 0;

                // Text numbers that opted out.
                BlockedSmsRecipientViewModels = new ObservableCollection<PendingSmsRecipientItemViewModel>(
                    SmsRecipients(settings, SmsStatus.OptOut, Resource.Mobile_AlertsPage_BlockedGroupName));
                AreBlockedSmsRecipientViewModelsVisible = BlockedSmsRecipientViewModels.Count > 0;
            }
            finally
            {
                IsDataLoading = false;
            }
        }

        /// <summary>
        /// Each text number of the given status that an alert sends to, once, with the first such
        /// alert.
        /// </summary>
        private static IEnumerable<PendingSmsRecipientItemViewModel> SmsRecipients(IEnumerable<CommunicationSetting> settings, SmsStatus status, string groupName)
        {
            // Example: alerts A and B both send to the same enabled text number in PendingOptIn,
            // and A also has a disabled one. Grouping on NotificationMethodValue keeps one item,
            // tied to A because A comes first, and the disabled recipient is dropped. An alert
            // with null Recipients counts as having none.
            return settings
                .SelectMany(s => (s.Recipients ?? new CommunicationSettingRecipient[0])
                    .Where(r => r.Enabled && r.NotificationMethod == NotificationMethod.SMS && r.SmsStatus == status)
                    .Select(r => new PendingSmsRecipientItemViewModel
                    {
                        CommunicationSetting = s,
                        Recipient = (CommunicationSettingRecipient)r,
                        GroupName = groupName
                    }))
                .GroupBy(x => x.Recipient.NotificationMethodValue)
                .Select(g => g.First());
        }

        /// <summary>
        /// The category comes from the attribute on the NotificationType value. A type without the
        /// attribute gives null and is not treated as a bill alert.
        /// </summary>
        private static bool IsBillAlert(CommunicationSetting setting) =>
            setting.NotificationType.GetAttribute<NotificationCategoryTypeAttribute>()?.NotificationCategoryType == NotificationCategoryType.Billing;

        /// <summary>
        /// Asks which kind of alert to set up (the bill alerts count as one kind) and opens its page.
        /// </summary>
        private async Task AddAlertAsync()
        {
            // Example: two billing types and one other type give two choices. The first is the
            // Billing label holding the first billing type; the second is the other type under its
            // DisplayName.
            var choices = new List<(string Name, CommunicationSetting AlertType)>();
            var billAlertType = AlertTypes.FirstOrDefault(IsBillAlert);
            if (billAlertType != null)
                choices.Add((Resource.Mobile_AlertsPageViewModel_Billing, billAlertType));
            choices.AddRange(AlertTypes.Where(x => !IsBillAlert(x)).Select(x => (x.DisplayName, x)));

            // With no alert types the sheet shows no choices, only cancel.
            var chosen = await DisplayActionSheet(Resource.Mobile_AlertsPage_AlertTypeQuestion, Resource.Global_Button_Cancel, null,
                choices.Select(x => x.Name).ToArray());

            // An answer that matches no choice name leaves the default tuple, whose AlertType is
            // null, so nothing opens. When two names are equal, the first choice wins.
            var alertType = choices.FirstOrDefault(x => x.Name == chosen).AlertType;
            if (alertType == null)
                return;

            await OpenAlertPageAsync(alertType, null);
        }

        private Task EditOptionAsync(CommunicationSetting setting)
        {
            // Passing the id marks this as an edit. Without it, each page treats the alert as new.
            return OpenAlertPageAsync(setting, setting.Id);
        }

        /// <summary>
        /// Bill alerts open the bill alert page, usage thresholds the usage alert page; any other
        /// alert opens its recipients page, a new one after its accounts are chosen.
        /// </summary>
        private async Task OpenAlertPageAsync(CommunicationSetting alert, int? alertToEditId)
        {
            // The bill check comes first, so a billing type never reaches the threshold branch.
            if (IsBillAlert(alert))
            {
                // Only the bill page receives AlertTypes, so it can offer the other billing types.
                await Navigation.PushAsync(new BillAlertDetailsPage(new AccountChipsViewModel(), AlertTypes, CommunicationSettings, alert,
                    AlertRecipientsSaveTappedAsync, alertToEditId));
            }
            else if (alert.NotificationType == NotificationType.Threshold)
            {
                await Navigation.PushAsync(new UsageAlertDetailsPage(new UsageChipsViewModel(), CommunicationSettings, alert,
                    AlertRecipientsSaveTappedAsync, alertToEditId));
            }
            else if (alertToEditId.HasValue)
            {
                // An edited alert already has its single account, so the account choice step is
                // skipped.
                await Navigation.PushAsync(new AlertRecipientsPage(new AlertNavigationProperties
                {
                    NotificationType = alert.NotificationType,
                    AccountSelectOptions = new ObservableCollection<AccountSelectOption> { new AccountSelectOption { AccountNumber = alert.AccountNumber } },
                    CurrentSettings = CommunicationSettings,
                    SelectedAlert = alert,
                    AlertToEditId = alertToEditId,
                    OnSubmitTapped = AlertRecipientsSaveTappedAsync
                }));
            }
            else
            {
                // Distinct gives one chip per account even when several properties share it. The
                // selected property's account is preselected.
                var accountNumbers = (await _resourceApi.GetProperties()).Select(x => x.AccountNumber).Distinct();
                var chips = accountNumbers.Select(x => new ChoiceChipItemViewModel
                {
                    Key = x,
                    DisplayText = x,
                    PreSelected = x == GlobalSettings.Instance.SelectedProperty?.AccountNumber
                }).ToList();

                // The navigation properties are built here without accounts.
                // ChoiceChipsPageContinueAsync adds the chosen ones.
                await Navigation.PushAsync(new ChoiceChipsPage(new ChoiceChipsPageViewModel(chips,
                    title: alert.DisplayName,
                    onContinue: ChoiceChipsPageContinueAsync,
                    alertNavigationProperties: new AlertNavigationProperties
                    {
                        NotificationType = alert.NotificationType,
                        CurrentSettings = CommunicationSettings,
                        SelectedAlert = alert,
                        OnSubmitTapped = AlertRecipientsSaveTappedAsync
                    })));
            }
        }

        /// <summary>
        /// The accounts chosen go on to the recipients page; at least one must be chosen.
        /// </summary>
        private async Task ChoiceChipsPageContinueAsync(ChoiceChipsPageViewModel vm)
        {
            // Continuing with nothing chosen shows a message and stays on the chips page.
            if (vm.FinalSelections == null || vm.FinalSelections.Count == 0)
            {
                await vm.DisplayAlert("", Resource.Mobile_AlertsPageViewModel_ChoiceChipsPageContinueAsync_YouMustSelectAccountNumbers, Resource.Global_Button_Ok);
                return;
            }

            // The same properties object built in OpenAlertPageAsync is filled in, so the type,
            // the current settings and the submit action carry over.
            var properties = vm.AlertNavigationProperties;
            properties.AccountSelectOptions = new ObservableCollection<AccountSelectOption>(
                vm.FinalSelections.Select(x => new AccountSelectOption { AccountNumber = x.Key }));

            // The page is pushed on the chips page's navigation, above it.
            await vm.Navigation.PushAsync(new AlertRecipientsPage(properties));
        }

        /// <summary>
        /// Saves what the recipients page built; the alerts reload when anything was saved, and the
        /// pages opened for it close unless a save failed.
        /// </summary>
        public async Task AlertRecipientsSaveTappedAsync(AlertRecipientsViewModel vm)
        {
            // SavePending reports whether anything was saved and the exceptions raised.
            var response = await vm.SavePending();

            // A partial save still reloads, so the list shows what was saved even when the pages
            // stay open because of an error.
            if (response.ChangesMade)
                await InitializeAsync();

            // Pages stay open on any error, so the user can retry. With no errors, the whole stack
            // closes back to the alerts list.
            if (!response.Exceptions.Any())
                await Navigation.PopToRootAsync();
        }

        /// <summary>
        /// The user's system messaging as the server keeps it.
        /// </summary>
        private bool _systemMessagingEnabled;

        /// <summary>
        /// A system alert's switch was flipped: the server keeps the new choice. The switch also
        /// reports the kept choice when its row is shown, which needs no update.
        /// </summary>
        private async Task UpdateSystemMessagingAsync(bool enabled)
        {
            // Example: the user's choice loads as true and the row shows true. The switch then
            // reports true, which matches, so no request is sent. When the user flips it to false,
            // the values differ, the update is sent, and false is stored on success.
            if (enabled == _systemMessagingEnabled)
                return;

            var response = await _resourceApi.UpdateSystemMessaging(new UpdateSystemMessagingRequest { SystemMessagingEnabled = enabled });
            // On failure the stored choice stays as it was, so flipping back to it sends nothing.
            if (response.Status != UpdateSystemMessagingResponseStatus.Success)
            {
                await DisplayAlert("", $"{Resource.CommunicationController_ToggleSystemMessagingEnabled_Error_updating}...{response.ErrorMessage}", Resource.Global_Button_Ok);
                return;
            }

            _systemMessagingEnabled = enabled;
        }

        private async Task DeleteOptionAsync(CommunicationSetting setting)
        {
            // A system alert is refused before any lookup or request.
            if (setting?.IsSystemNotification == true)
            {
                await DisplayAlert("", Resource.Mobile_AlertsPage_SystemAlertsCannotBeRemoved, Resource.Global_Button_Ok);
                return;
            }

            // The alert is matched by Id in the loaded list. A null setting gives a null id, which
            // matches nothing.
            var alertToDelete = CommunicationSettings.FirstOrDefault(x => x.Id == setting?.Id);
            if (alertToDelete == null)
            {
                await DisplayAlert("", Resource.Mobile_AlertsPage_AlertToDeleteNotFound, Resource.Global_Button_Ok);
                return;
            }

            // The request carries the loaded copy of the alert, not the object from the tapped
            // row.
            var response = await _resourceApi.CommunicationDelete(new CommunicationDeleteRequest { CommunicationSetting = alertToDelete });
            if (response.Status != CommunicationDeleteResponseStatus.Success)
            {
                await DisplayAlert("", $"{Resource.Mobile_AlertsPage_FailedToDeleteAlert}...{response.ErrorMessage}", Resource.Global_Button_Ok);
                return;
            }

            // Reloading removes the deleted alert and any recipients listed with it.
            await InitializeAsync();
        }

        private async Task ResendPendingAsync(PendingSmsRecipientItemViewModel item)
        {
            // The request names the alert the item was listed with, which for a shared number is
            // the first alert that sends to it.
            var response = await _resourceApi.CommunicationResendPendingRecipient(new CommunicationResendPendingRecipientRequest
            {
                CommunicationSetting = item.CommunicationSetting,
                RecipientId = item.Recipient.Id
            });

            if (response.Status != CommunicationResendPendingRecipientResponseStatus.Success)
            {
                await DisplayAlert("", $"{Resource.Mobile_AlertsPage_FailedToResendPendingSmsRecipient}...{response.ErrorMessage}", Resource.Global_Button_Ok);
                return;
            }

            // A resend changes no stored data, so the lists are not reloaded.
            await DisplayAlert("", Resource.Alerts_Recipient_Resend_Opt_In_Success, Resource.Global_Button_Ok);
        }

        /// <summary>
        /// After the user confirms, the text recipient is taken off the alert it is listed with.
        /// </summary>
        private async Task DeleteSmsRecipientAsync(PendingSmsRecipientItemViewModel item)
        {
            // Nothing is sent unless the prompt returns true.
            if (!await DisplayAlert(Resource.Mobile_AlertsPage_DeleteSmsRecipient_ConfirmPromptTitle,
                    Resource.Mobile_AlertsPage_DeleteSmsRecipient_ConfirmPromptMessage, Resource.Global_Text_Yes, Resource.Global_Text_No))
                return;

            // Only the recipient on the alert this item is listed with is removed. The same number
            // on another alert stays, and may be listed again after the reload.
            var response = await _resourceApi.CommunicationDeleteRecipient(new CommunicationDeleteRecipientRequest
            {
                CommunicationSetting = item.CommunicationSetting,
                RecipientId = item.Recipient.Id
            });

            if (response.Status != CommunicationDeleteRecipientResponseStatus.Success)
            {
                await DisplayAlert("", $"{Resource.Mobile_AlertsPage_FailedToDeleteSmsRecipient}...{response.ErrorMessage}", Resource.Global_Button_Ok);
                return;
            }

            // The reload rebuilds both recipient lists without the removed entry.
            await InitializeAsync();
        }
    }
}
