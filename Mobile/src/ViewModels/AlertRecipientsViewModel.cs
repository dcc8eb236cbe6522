/*
 * Drives the page where a user picks who receives an alert and then submits it. InitializeAsync
 * loads the local push device info, the current user and the saved recipients from the API, then
 * prepares the recipients in four steps: it drops recipients whose method the notification type
 * does not allow, may append a push recipient for this device or user, splits off SMS recipients
 * that opted out, and preselects the recipients of an alert being edited. Submitting first passes
 * an SMS terms prompt whenever enabled SMS recipients exist, then builds CommunicationSetting
 * objects into PendingSettings and hands control to the OnSubmitTapped callback, after which
 * SavePending posts them. A recipient editor retargets a push recipient between a device tag and a
 * utility user tag.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Mobile.Helpers;
using Mobile.Models;
using Mobile.Models.Alerts;
using Mobile.Models.Notification;
using Mobile.Models.User;
using Mobile.Services;
using Mobile.ViewModels.Base;
using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.CustomAttributes;
using ELLEDEX.Shared.DataModel.Enumerations;
using ELLEDEX.Shared.DataModel.Enumerations.Notification;
using ELLEDEX.Shared.DataModel.Enumerations.User;
using ELLEDEX.Shared.DataModel.Helpers;
using ELLEDEX.Shared.DataModel.Models.Notification;
using Newtonsoft.Json;
using OneSignalSDK.Xamarin;
using Syncfusion.XForms.Buttons;
using Xamarin.Essentials;
using Xamarin.Forms;
using Application = Xamarin.Forms.Application;

namespace Mobile.ViewModels;

public class AlertRecipientsViewModel : ViewModelBase
{

    #region Private Members

    /// <summary>
    /// Recipients offered for selection after filtering; the same collection supplies the
    /// Recipients array written into every setting built on submit and the phone numbers shown in
    /// the SMS terms prompt.
    /// </summary>
    private ObservableCollection<CommunicationSettingRecipient> _existingRecipients = new();
    /// <summary>
    /// Checked by SubmitTapped, where an empty collection stops submission with a prompt;
    /// RecipientEditorCancelAsync removes the edited recipient from it.
    /// </summary>
    private ObservableCollection<CommunicationSettingRecipient> _selectedRecipients = new();
    /// <summary>
    /// Recipients whose SmsStatus is OptOut, moved out of the selectable list by InitializeAsync.
    /// </summary>
    private ObservableCollection<CommunicationSettingRecipient> _blockedSmsRecipients = new();
    private ObservableCollection<CommunicationSettingRecipient> _selectedBlockedSmsRecipients = new();
    private ObservableCollection<PhoneCarrierOption> _phoneCarrierOptions = new();
    /// <summary>
    /// Read once in InitializeAsync; its DeviceIdentifier builds and matches device push tags, so
    /// every recipient helper and the editor save depend on initialization having finished.
    /// </summary>
    private DevicePushInfo _localDeviceInfo;
    /// <summary>
    /// Current user from the API; its UserId feeds utility user push tags and the ownership checks
    /// that compare tags with this user.
    /// </summary>
    private UserInfo _userInfo;
    /// <summary>
    /// Id of the globally selected utility, possibly null; the other input, besides the user id, to
    /// a utility user push tag.
    /// </summary>
    private int? _utilityId;
    /// <summary>
    /// API client built in the constructor from the stored user token and used for recipients, the
    /// user, device registration and saving.
    /// </summary>
    public readonly ResourceAPI _resourceApi;
    /// <summary>
    /// Settings passed in by navigation; InitializeAsync looks up the alert being edited among them
    /// by AlertToEditId.
    /// </summary>
    private ObservableCollection<CommunicationSetting> _currentSettings;

    private Models.Meter _selectedMeter;

    /// <summary>
    /// Threshold choices copied from navigation; SubmitTapped reads them only for
    /// NotificationType.Threshold, to fill UsageThresholdDetails.
    /// </summary>
    private ThresholdComparisonOption _thresholdComparisonOption;
    private IntervalComparisonOption _intervalComparisonOption;
    private UsageTypeComparisonOption _usageTypeComparisonOption;
    private ServiceTypeComparisonOption _serviceTypeComparisonOption;

    private PhoneCarrierOption _selectedPhoneCarrierOption;

    /// <summary>
    /// Accounts chosen earlier; account-managed types take the first entry's account number, while
    /// Billing and custom notifications create one setting per entry.
    /// </summary>
    private ObservableCollection<AccountSelectOption> _accountSelectOptions;
    /// <summary>
    /// Bill type choices; Billing alerts create one setting per bill type and account pair, and the
    /// SMS terms prompt lists them by name.
    /// </summary>
    private ObservableCollection<BillTypeAlertOption> _selectedBillTypeAlertOptions;

    #endregion Private Members


    #region Commands

    #region Submit Command / Save CommunicationSettings

    #region UI Command to Submit

    /// <summary>
    /// Each read of this property creates a new Command whose body only forwards to
    /// SubmitTappedAsync.
    /// </summary>
    public ICommand SubmitTappedCommand => new Command(async () =>
    {
        await SubmitTappedAsync();
    });

    /// <summary>
    /// Entry point for the submit button: fills the SMS terms prompt text first, then submits with
    /// terms not yet accepted.
    /// </summary>
    private async Task SubmitTappedAsync()
    {
        try
        {
            IsBusy = true;

            // Has to run before SubmitTapped, which may only make the prompt visible and return,
            // so the prompt text must already be in place.
            PrepareSmsTermsPrompt();

            await SubmitTapped(false);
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
    /// Validates the selection, enforces the SMS terms gate and turns the view model state into
    /// CommunicationSetting objects stored in PendingSettings; nothing is saved here. Called with
    /// false from the submit button and with true from SmsTermsPromptAgreeAsync, so accepting the
    /// terms re-enters this method and passes the gate.
    /// </summary>
    private async Task SubmitTapped(bool smsTermsAccepted = false)
    {
        try
        {
            IsBusy = true;

            // At least one selected recipient is required; otherwise an alert is shown and the
            // method returns with PendingSettings untouched.
            if (SelectedRecipientsCollection.Count == 0)
            {
                await Application.Current.MainPage.DisplayAlert("", Resource.Mobile_AlertRecipientsViewModel_PleaseSelectAlertRecipient, Resource.Global_Button_Ok);
                return;
            }

            // Any enabled SMS recipient means the terms prompt must be accepted first; without
            // acceptance the prompt is shown and the method stops, waiting for the agree command
            // to call back with true.
            if (ExistingRecipientsCollection.Where(x => x.Enabled && x.NotificationMethod == ELLEDEX.Shared.DataModel.Enumerations.NotificationMethod.SMS).Any())
            {
                if (!smsTermsAccepted)
                {
                    SmsTermsPromptIsVisible = true;
                    return;
                }
            }

            // The array is a separate collection, so later changes to the observable collection do
            // not change the list of recipients being built into the settings.
            var existingRecipients = ExistingRecipientsCollection.ToArray();

            // Make sure we are not trying to save a new recipient that is disabled
            existingRecipients = existingRecipients.Where(x => (x.Id != 0) || (x.Id == 0 && x.Enabled)).ToArray();

            // Every branch adds one or more settings that share the filtered recipient array,
            // Enabled set to true and Id taken from AlertToEditId, which falls back to 0 for a new
            // alert.
            var settings = new List<CommunicationSetting>();

            // Threshold alerts serialize the chosen comparison, service type, interval, usage
            // type, value, meter and current time into Details as JSON.
            if (NotificationType == NotificationType.Threshold)
            {
                var usageThresholdDetails = new UsageThresholdDetails()
                {
                    Comparison = SelectedThresholdComparisonOption.ThresholdComparison,
                    ServiceType = SelectedServiceTypeComparisonOption.ServiceType,
                    Interval = SelectedIntervalComparisonOption.Interval,
                    UsageType = SelectedUsageTypeComparisonOption.UsageType,
                    Value = ThresholdValue,
                    MeterId = SelectedMeter.Id,
                    CreatedDate = DateTime.Now
                };

                var details = JsonConvert.SerializeObject(usageThresholdDetails);

                // For account-managed types MeterGroupId stays 0 and the first selected account
                // supplies AccountNumber; for other types the selected property's Id is used and
                // AccountNumber is null. The later branches follow the same rule.
                var setting = new CommunicationSetting
                {
                    Id = AlertToEditId ?? default,
                    MeterGroupId = NotificationType.GetAttribute<NotificationConfigurationAttribute>().AccountManaged ? default : GlobalSettings.Instance.SelectedProperty.Id,
                    AccountNumber = NotificationType.GetAttribute<NotificationConfigurationAttribute>().AccountManaged ? SelectedAccountSelectOptions[0].AccountNumber : null,
                    Enabled = true,
                    Recipients = existingRecipients,
                    NotificationType = NotificationType,
                    Details = details,
                    UserId = SelectedAlert?.UserId
                };

                settings.Add(setting);
                
            }
            else if (NotificationType.GetAttribute<NotificationCategoryTypeAttribute>()?.NotificationCategoryType == NotificationCategoryType.Billing)
            {

                // Billing category: one setting per bill type and account pair, each carrying the
                // bill type's own NotificationType and no Details. For example, 2 bill types and 3
                // accounts give 6 settings, all sharing the same Id.
                foreach ( var billTypeOption in SelectedBillTypeOptions )
                {

                    foreach ( var accountOption in SelectedAccountSelectOptions )
                    {

                        var setting = new CommunicationSetting
                        {
                            Id = AlertToEditId ?? default,
                            MeterGroupId = NotificationType.GetAttribute<NotificationConfigurationAttribute>().AccountManaged ? default : GlobalSettings.Instance.SelectedProperty.Id,
                            AccountNumber = NotificationType.GetAttribute<NotificationConfigurationAttribute>().AccountManaged ? accountOption.AccountNumber : null,
                            Enabled = true,
                            Recipients = existingRecipients,
                            NotificationType = billTypeOption.NotificationType,
                            Details = null,
                            UserId = SelectedAlert?.UserId
                        };

                        settings.Add(setting);

                    }

                }

            }
            else if (NotificationType == NotificationType.ProgramEventNotification)
            {
                // The program comes from the existing alert's ProgramNotificationDetails; when it
                // is absent an exception is thrown, which the catch below shows as an alert. This
                // setting is also marked as a system notification.
                var selectedProgramId = (SelectedAlert.GetDetails<ProgramNotificationDetails>()?.ProgramId) ?? throw new Exception("Details must be set with ProgramNotificationDetails");

                var details = JsonConvert.SerializeObject(new ProgramNotificationDetails()
                {
                    ProgramId = selectedProgramId
                });

                var setting = new CommunicationSetting
                {
                    Id = AlertToEditId ?? default,
                    MeterGroupId = NotificationType.GetAttribute<NotificationConfigurationAttribute>().AccountManaged ? default : GlobalSettings.Instance.SelectedProperty.Id,
                    AccountNumber = NotificationType.GetAttribute<NotificationConfigurationAttribute>().AccountManaged ? SelectedAccountSelectOptions[0].AccountNumber : null,
                    Enabled = true,
                    IsSystemNotification = true,
                    Recipients = existingRecipients,
                    NotificationType = NotificationType,
                    Details = details,
                    UserId = SelectedAlert?.UserId
                };

                settings.Add(setting);
            }
            else if (NotificationType == NotificationType.WaterLeakDetectionAlerts)
            {

                // Leak detection reuses the existing Details string when there is one; otherwise
                // it serializes new LeakDetectionDetails stamped with the current time.
                var details = SelectedAlert?.Details ?? JsonConvert.SerializeObject(new LeakDetectionDetails()
                {
                    ThresholdType = ThresholdType.LeakDetection,
                    CreatedDate = DateTime.Now
                });

                var setting = new CommunicationSetting
                {
                    Id = AlertToEditId ?? default,
                    MeterGroupId = NotificationType.GetAttribute<NotificationConfigurationAttribute>().AccountManaged ? default : GlobalSettings.Instance.SelectedProperty.Id,
                    AccountNumber = NotificationType.GetAttribute<NotificationConfigurationAttribute>().AccountManaged ? SelectedAccountSelectOptions[0].AccountNumber : null,
                    Enabled = true,
                    Recipients = existingRecipients,
                    NotificationType = NotificationType,
                    Details = details,
                    UserId = SelectedAlert?.UserId
                };

                settings.Add(setting);
            }
            else if (NotificationType == NotificationType.CustomNotification)
            {
                // Custom notifications keep the existing Details and custom type and, like
                // billing, create one setting per selected account.
                var details = SelectedAlert?.Details;

                foreach ( var accountOption in SelectedAccountSelectOptions )
                {

                    var setting = new CommunicationSetting
                    {
                        Id = AlertToEditId ?? default,
                        MeterGroupId = NotificationType.GetAttribute<NotificationConfigurationAttribute>().AccountManaged ? default : GlobalSettings.Instance.SelectedProperty.Id,
                        AccountNumber = NotificationType.GetAttribute<NotificationConfigurationAttribute>().AccountManaged ? accountOption.AccountNumber : null,
                        Enabled = true,
                        Recipients = existingRecipients,
                        NotificationType = NotificationType,
                        Details = details,
                        UserId = SelectedAlert?.UserId,
                        NotificationCustomType = SelectedAlert?.NotificationCustomType
                    };

                    settings.Add(setting);

                }

            }
            else
            {
                // Any other type reuses the existing alert's Details unchanged and creates a
                // single setting.
                var details = SelectedAlert?.Details;

                var setting = new CommunicationSetting
                {
                    Id = AlertToEditId ?? default,
                    MeterGroupId = NotificationType.GetAttribute<NotificationConfigurationAttribute>().AccountManaged ? default : GlobalSettings.Instance.SelectedProperty.Id,
                    AccountNumber = NotificationType.GetAttribute<NotificationConfigurationAttribute>().AccountManaged ? SelectedAccountSelectOptions[0].AccountNumber : null,
                    Enabled = true,
                    Recipients = existingRecipients,
                    NotificationType = NotificationType,
                    Details = details,
                    UserId = SelectedAlert?.UserId
                };

                settings.Add(setting);
            }

            // Kept so that a later SavePending call can post these settings.
            PendingSettings = settings;

            // Hands this view model, with PendingSettings filled, to the owner's callback.
            await OnSubmitTapped?.Invoke(this);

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

    #region Save Command

    /// <summary>
    /// Posts each pending setting in order with CommunicationSave and shows a message for each
    /// result. It returns whether any save succeeded, along with the failures as exceptions. A
    /// failed status does not stop the loop. PendingSettings is cleared at the end, so a second
    /// call without a new submit posts nothing.
    /// </summary>
    public async Task<AlertRecipientsSavePendingResponse> SavePending()
    {
        var settings = PendingSettings ?? new List<CommunicationSetting>();

        var changesMade = false;

        var exceptions = new List<Exception>();

        // One-based counter compared with settings.Count so that the creation message appears
        // once, after the last setting.
        var settingIndex = 1;

        foreach (var setting in settings)
        {
            var response = await _resourceApi.CommunicationSave(new CommunicationSaveRequest
            {
                CommunicationSetting = setting
            });

            if (response.Status == ELLEDEX.Shared.DataModel.Enumerations.Notification.CommunicationSaveResponseStatus.Success)
            {
                changesMade = true;

                // A null or 0 AlertToEditId means a new alert is being created.
                if (AlertToEditId == null || AlertToEditId == 0)
                {
                    var Success = Resource.Mobile_AlertRecipientsViewModel_SuccessfullyCreatedNewAlert;

                    // Adds an 's' to the success text whenever more than one setting was pending.
                    if (settings.Count > 1)
                        Success += 's';

                    // Shown only when the last setting succeeds. With 3 settings the message waits
                    // for settingIndex 3; if the third save fails, no creation message appears
                    // even though earlier saves succeeded.
                    if (settingIndex == settings.Count)
                        await DisplayAlert("", Success, Resource.Global_Button_OK_Uppercase);
                }
                else
                {
                    // Updates show a message for every successful save, not just the last.
                    await DisplayAlert("", Resource.Mobile_AlertRecipientsViewModel_SuccessfullyUpdatedAlert, Resource.Global_Button_OK_Uppercase);
                }
            }
            else
            {
                // Any server message is appended after "..."; a null value leaves the resource
                // text unchanged, because concatenating null adds nothing.
                var errorMessage = string.IsNullOrWhiteSpace(response.ErrorMessage) ? (string)null : ("..." + response.ErrorMessage);

                if (AlertToEditId == null || AlertToEditId == 0)
                {
                    var ex =  new Exception(Resource.Mobile_AlertRecipientsViewModel_FailedToCreateNewAlert + errorMessage);
                    // Kept for the caller's response and also shown at once; the loop then
                    // continues with the next setting.
                    exceptions.Add(ex);
                    await DisplayAlert(ex, "");
                }
                else
                {
                    var ex = new Exception(Resource.Mobile_AlertRecipientsViewModel_FailedToUpdateAlert + errorMessage);
                    exceptions.Add(ex);
                    await DisplayAlert(ex, "");
                }
            }

            settingIndex++;
        }

        // Clears the same list that SubmitTapped built, which the local settings variable also
        // refers to; this happens only after the loop is done.
        PendingSettings?.Clear();

        return new AlertRecipientsSavePendingResponse()
        {
            ChangesMade = changesMade,
            Exceptions = exceptions
        };

    }

    #endregion Save Command

    #endregion UI Command to Submit

    #region Command Properties

    /// <summary>
    /// Raises PropertyChanged only when a different reference is assigned.
    /// </summary>
    public ObservableCollection<CommunicationSetting> CurrentSettings
    {
        get => _currentSettings;
        set
        {
            if (_currentSettings == value)
                return;

            _currentSettings = value;
            OnPropertyChanged(nameof(CurrentSettings));
        }
    }
    /// <summary>
    /// Null or 0 for a new alert; otherwise it is the Id of the alert being edited, written into
    /// every setting built on submit.
    /// </summary>
    public int? AlertToEditId { get; set; }
    /// <summary>
    /// Copied from navigation and used only as the Value of the threshold details.
    /// </summary>
    public double ThresholdValue { get; set; }

    /// <summary>
    /// Chooses the branch in SubmitTapped and, through its NotificationConfigurationAttribute, the
    /// allowed notification methods and whether the alert is account managed.
    /// </summary>
    public NotificationType NotificationType { get; set; }

    public Models.Meter SelectedMeter
    {
        get => _selectedMeter;
        set
        {
            if (_selectedMeter == value)
                return;

            _selectedMeter = value;

            OnPropertyChanged(nameof(SelectedMeter));
        }
    }

    /// <summary>
    /// Set in InitializeAsync to "2" when the utility has an SMS configuration and to "1" when it
    /// does not.
    /// </summary>
    public string SMSEditorColSpan
    {
        get => Get<string>();
        set => Set(value);
    }

    /// <summary>
    /// True only when the utility lacks an SMS configuration, which is also when the full carrier
    /// list is offered.
    /// </summary>
    public bool EnablePhoneCarrierSelection
    {
        get => Get(false);
        set => Set(value);
    }


    public ServiceTypeComparisonOption SelectedServiceTypeComparisonOption
    {
        get => _serviceTypeComparisonOption;
        set
        {
            if (_serviceTypeComparisonOption == value)
                return;

            _serviceTypeComparisonOption = value;

            OnPropertyChanged(nameof(SelectedServiceTypeComparisonOption));
        }
    }

    public ThresholdComparisonOption SelectedThresholdComparisonOption
    {
        get => _thresholdComparisonOption;
        set
        {
            if (_thresholdComparisonOption == value)
                return;

            _thresholdComparisonOption = value;

            OnPropertyChanged(nameof(SelectedThresholdComparisonOption));
        }
    }

    public IntervalComparisonOption SelectedIntervalComparisonOption
    {
        get => _intervalComparisonOption;
        set
        {
            if (_intervalComparisonOption == value)
                return;

            _intervalComparisonOption = value;

            OnPropertyChanged(nameof(SelectedIntervalComparisonOption));
        }
    }

    public UsageTypeComparisonOption SelectedUsageTypeComparisonOption
    {
        get => _usageTypeComparisonOption;
        set
        {
            if (_usageTypeComparisonOption == value)
                return;

            _usageTypeComparisonOption = value;

            OnPropertyChanged(nameof(SelectedUsageTypeComparisonOption));
        }
    }

    #endregion Command Properties

    #endregion Submit Command / Save CommunicationSettings


    #region Recipient EntryItems

    /// <summary>
    /// Method picker segments built from the notification type's allowed methods, with SMS before
    /// Email.
    /// </summary>
    public ObservableCollection<SfSegmentItem> EditorChoiceItems
    {
        get => Get<ObservableCollection<SfSegmentItem>>();
        set => Set(value);
    }

    public int EditorChoiceItemCount
    {
        get => Get<int>();
        set => Set(value);
    }

    /// <summary>
    /// Initialized to the last segment's index, so -1 when no segment exists.
    /// </summary>
    public int EditorChoiceSelectedIndex
    {
        get => Get<int>();
        set => Set(value);
    }

    /// <summary>
    /// Fixed at 35 per segment; the total width request is this times the item count, so 2 items
    /// give 70.
    /// </summary>
    public double EditorChoiceSegmentWidth
    {
        get => Get<double>();
        set => Set(value);
    }

    public double EditorChoiceWidthRequest
    {
        get => Get<double>();
        set => Set(value);
    }

    /// <summary>
    /// Assigning a collection always raises PropertyChanged, with no equality check, unlike the
    /// setters above.
    /// </summary>
    public ObservableCollection<CommunicationSettingRecipient> ExistingRecipientsCollection
    {
        get => _existingRecipients;
        set
        {
            _existingRecipients = value;
            OnPropertyChanged("ExistingRecipientsCollection");
        }
    }

    public ObservableCollection<CommunicationSettingRecipient> SelectedRecipientsCollection
    {
        get => _selectedRecipients;
        set
        {
            _selectedRecipients = value;
            OnPropertyChanged("SelectedRecipientsCollection");
        }
    }

    public ObservableCollection<CommunicationSettingRecipient> BlockedSMSRecipientsCollection
    {
        get => _blockedSmsRecipients;
        set
        {
            _blockedSmsRecipients = value;
            OnPropertyChanged("BlockedSMSRecipientsCollection");
        }
    }

    public ObservableCollection<CommunicationSettingRecipient> SelectedBlockedSMSRecipientsCollection
    {
        get => _selectedBlockedSmsRecipients;
        set
        {
            _selectedBlockedSmsRecipients = value;
            OnPropertyChanged("SelectedBlockedSMSRecipientsCollection");
        }
    }

    public ObservableCollection<PhoneCarrierOption> PhoneCarrierOptions
    {
        get => _phoneCarrierOptions;
        set
        {
            _phoneCarrierOptions = value;
            OnPropertyChanged("PhoneCarrierOptions");
        }
    }

    /// <summary>
    /// Initialized in InitializeAsync to the first carrier option, or null when the list is empty.
    /// </summary>
    public PhoneCarrierOption SelectedPhoneCarrierOption
    {
        get => _selectedPhoneCarrierOption;
        set
        {
            _selectedPhoneCarrierOption = value;
            OnPropertyChanged("SelectedPhoneCarrierOption");
        }
    }

    /// <summary>
    /// Can be null when navigation data lacks it; SubmitTapped reads entry [0] for account-managed
    /// types and loops over it for Billing and custom types.
    /// </summary>
    public ObservableCollection<AccountSelectOption> SelectedAccountSelectOptions
    {
        get => _accountSelectOptions;
        set
        {
            _accountSelectOptions = value;
            OnPropertyChanged("SelectedAccountSelectOptions");
        }
    }

    public ObservableCollection<BillTypeAlertOption> SelectedBillTypeOptions
    {
        get => _selectedBillTypeAlertOptions;
        set
        {
            _selectedBillTypeAlertOptions = value;
            OnPropertyChanged("SelectedBillTypeOptions");
        }
    }

    /// <summary>
    /// The alert being created or edited, from navigation; supplies Details, DisplayName, UserId
    /// and the custom type used in filtering and on submit.
    /// </summary>
    public CommunicationSetting SelectedAlert
    {
        get => Get<CommunicationSetting>();
        set => Set(value);
    }

    #endregion Recipient EntryItems


    #region Recipient Editor

    /// <summary>
    /// Shown while a push recipient is being edited; the cancel command and a successful save hide
    /// it.
    /// </summary>
    public bool RecipientEditorIsVisible
    {
        get => Get(false);
        set => Set(value);
    }


    public bool DeviceTagRadioIsEnabled
    {
        get => Get(false);
        set => Set(value);
    }
    /// <summary>
    /// The setter passes Set a callback that runs DeviceTagRadioIsCheckedChangedAsync with the new
    /// value.
    /// </summary>
    public bool DeviceTagRadioIsChecked
    {
        get => Get(false);
        set => Set(value, async (b) => await DeviceTagRadioIsCheckedChangedAsync(b));
    }
    public string DeviceTagRadioLabelText
    {
        get => Get<string>();
        set => Set(value);
    }

    public bool UtilityUserTagRadioIsEnabled
    {
        get => Get(false);
        set => Set(value);
    }
    public bool UtilityUserTagRadioIsChecked
    {
        get => Get(false);
        set => Set(value);
    }
    public string UtilityUserTagRadioLabelText
    {
        get => Get<string>();
        set => Set(value);
    }



    public string NicknameEntryLabelText
    {
        get => Get<string>();
        set => Set(value);
    }
    public bool NicknameEntryIsEnabled
    {
        get => Get(false);
        set => Set(value);
    }
    public string NicknameEntryText
    {
        get => Get<string>();
        set => Set(value);
    }



    /// <summary>
    /// The recipient that the editor's save and cancel commands act on.
    /// </summary>
    public CommunicationSettingRecipient RecipientSelectedItem
    {
        get => Get<CommunicationSettingRecipient>();
        set => Set(value);
    }


    #region RecipientEditorCancelCommand

    /// <summary>
    /// The command parameter is ignored.
    /// </summary>
    public ICommand RecipientEditorCancelCommand => new Command<object>(async (item) => await RecipientEditorCancelAsync());

    /// <summary>
    /// Hides the editor and removes the edited recipient from the selection, so cancelling also
    /// deselects that recipient.
    /// </summary>
    private Task RecipientEditorCancelAsync()
    {
        RecipientEditorIsVisible = false;
        SelectedRecipientsCollection.Remove(RecipientSelectedItem);

        return Task.CompletedTask;
    }

    #endregion RecipientEditorCancelCommand


    #region DeviceTagRadio Events and Commands

    /// <summary>
    /// Refreshes the nickname field state and the chip visuals of the edited recipient when the
    /// device or user choice changes; it does nothing when no recipient is being edited.
    /// </summary>
    private async Task DeviceTagRadioIsCheckedChangedAsync(bool isChecked)
    {
        try
        {
            IsBusy = true;

            if (RecipientSelectedItem is not null)
            {
                UpdateDisplay(RecipientSelectedItem);
            }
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

    #endregion DeviceTagRadio Events and Commands


    #region RecipientEditorSaveCommand

    public ICommand RecipientEditorSaveCommand => new Command<object>(async (item) => await RecipientEditorSaveAsync());

    /// <summary>
    /// Retargets the edited push recipient at either this device or the current utility user. The
    /// device branch also stores the nickname and re-registers the device; if registration fails,
    /// it restores the old nickname and throws. Both branches store a new push tag as
    /// NotificationMethodValue, the matching type in Details and the ownership flags, then refresh
    /// the display.
    /// </summary>
    private async Task RecipientEditorSaveAsync()
    {
        try
        {


            IsBusy = true;


            var detailItem = RecipientSelectedItem;

            // Details are parsed as PushNotificationDeliveryDetails here and written back with
            // SetDetails once a branch has changed them.
            var pushDetails = detailItem.GetDetails<PushNotificationDeliveryDetails>();

            // Update the nickname
            if (DeviceTagRadioIsChecked)
            {
                var currentNickname = GlobalSettings.Instance.DeviceNickname;
                // A blank entry clears the nickname by storing null.
                var newNickname = !String.IsNullOrWhiteSpace(NicknameEntryText) ? NicknameEntryText : null;
                await GlobalSettings.Instance.SetDeviceNickname(newNickname);

                // Fresh device info is read for the registration request, while the tag below is
                // still built from _localDeviceInfo captured at initialization.
                var localDeviceInfo = await OneSignalHelper.GetLocalDeviceInfo();

                var registerDeviceRequest = new RegisterDeviceRequest(localDeviceInfo);

                var registerDeviceResponse = await _resourceApi.RegisterDeviceAsync(registerDeviceRequest);

                if (registerDeviceResponse.Status != RegisterDeviceResponseStatus.Success)
                {
                    // Restores the previous nickname before the exception reaches the catch below,
                    // which shows it to the user.
                    await GlobalSettings.Instance.SetDeviceNickname(currentNickname);

                    throw new Exception(registerDeviceResponse.ErrorMessage ?? Resource.Mobile_RegisterDevice_Failed_NoDetailsAvailable);
                }

                // Builds the device tag from this device's identifier; the owner check then reads
                // the identifier back out of that tag and compares it.
                var deviceRecipientTag = new PushHelper().GenerateRecipientPushTag(ELLEDEX.Shared.DataModel.Enumerations.Notification.PushNotificationType.Device,
                                                                                   null, null, _localDeviceInfo.DeviceIdentifier, null);

                var recipientIsUtilityUserTagOwner = false;
                var recipientIsDeviceTagOwner = new PushHelper().GetDeviceIdentifierFromTag(ELLEDEX.Shared.DataModel.Enumerations.Notification.PushNotificationType.Device,
                                                                                                   deviceRecipientTag) == _localDeviceInfo.DeviceIdentifier;

                var recipientPushNotificationType = PushNotificationType.Device;
                detailItem.NotificationMethodValue = deviceRecipientTag;
                pushDetails.PushNotificationType = recipientPushNotificationType;
                detailItem.DeviceInfo.Nickname = newNickname;
                detailItem.UserIsUtilityUserTagOwner = recipientIsUtilityUserTagOwner;
                detailItem.UserIsDeviceTagOwner = recipientIsDeviceTagOwner;

            }
            else
            {
                // Builds the utility user tag from the utility id and the user id. Ownership
                // requires a user id, and the id read back from the tag must equal its string
                // form.
                var utilityUserRecipientTag = new PushHelper().GenerateRecipientPushTag(ELLEDEX.Shared.DataModel.Enumerations.Notification.PushNotificationType.UtilityUser,
                                                                                        _utilityId, _userInfo.UserId, null, null);

                var recipientIsUtilityUserTagOwner = _userInfo.UserId.HasValue &&
                                                     new PushHelper().GetUserIdFromTag(ELLEDEX.Shared.DataModel.Enumerations.Notification.PushNotificationType.UtilityUser,
                                                                                       utilityUserRecipientTag) == _userInfo.UserId?.ToString();
                var recipientIsDeviceTagOwner = false;

                var recipientPushNotificationType = PushNotificationType.UtilityUser;
                detailItem.NotificationMethodValue = utilityUserRecipientTag;
                pushDetails.PushNotificationType = recipientPushNotificationType;
                detailItem.UserIsUtilityUserTagOwner = recipientIsUtilityUserTagOwner;
                detailItem.UserIsDeviceTagOwner = recipientIsDeviceTagOwner;

            }

            // Writes the changed push type back into the recipient's Details.
            detailItem.SetDetails(pushDetails);

            // Update the display of the main details
            UpdateDisplay(detailItem);


            RecipientEditorIsVisible = false;
            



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

    #endregion RecipientEditorSaveCommand

    #endregion Recipient Editor

    #region SMS Terms Prompt

    /// <summary>
    /// Made visible by SubmitTapped when enabled SMS recipients exist and the terms have not yet
    /// been accepted.
    /// </summary>
    public bool SmsTermsPromptIsVisible
    {
        get => Get(false);
        set => Set(value);
    }

    /// <summary>
    /// Alert names listed in the prompt, filled by PrepareSmsTermsPrompt.
    /// </summary>
    public string SmsTermsPromptAlertsByName
    {
        get => Get<string>();
        set => Set(value);
    }

    public string SmsTermsPromptPhoneNumbers
    {
        get => Get<string>();
        set => Set(value);
    }

    /// <summary>
    /// Opens the SMS terms page in a browser with the helper's default launch options.
    /// </summary>
    public ICommand SmsTermsPromptTermsOfServiceCommand => new Command(async () => await SmsTermsPromptTermsOfServiceAsync());

    private async Task SmsTermsPromptTermsOfServiceAsync()
    {
        try
        {
            IsBusy = true;

            await Browser.OpenAsync("https://vendor-terms.example/sms-terms", BrowserHelper.DefaultBrowserLaunchOptions());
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

    public ICommand SmsTermsPromptPrivacyPolicyCommand => new Command(async () => await SmsTermsPromptPrivacyPolicyAsync());

    private async Task SmsTermsPromptPrivacyPolicyAsync()
    {
        try
        {
            IsBusy = true;

            await Browser.OpenAsync("https://vendor-terms.example/privacy-policy", BrowserHelper.DefaultBrowserLaunchOptions());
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
    /// Only hides the prompt; nothing is built or saved, and PendingSettings keeps whatever it held
    /// before.
    /// </summary>
    public ICommand SmsTermsPromptCancelCommand => new Command(async () => await SmsTermsPromptCancelAsync());

    private async Task SmsTermsPromptCancelAsync()
    {
        try
        {
            IsBusy = true;

            SmsTermsPromptIsVisible = false;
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

    public ICommand SmsTermsPromptAgreeCommand => new Command(async () => await SmsTermsPromptAgreeAsync());

    /// <summary>
    /// Hides the prompt, then repeats the submit with terms accepted, which passes the SMS gate and
    /// builds PendingSettings.
    /// </summary>
    private async Task SmsTermsPromptAgreeAsync()
    {
        try
        {
            IsBusy = true;

            SmsTermsPromptIsVisible = false;

            await SubmitTapped(smsTermsAccepted: true);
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
    /// Builds the two strings that the SMS terms prompt shows. The phone numbers are the display
    /// text of each enabled SMS recipient, one per line.
    /// </summary>
    private void PrepareSmsTermsPrompt()
    {
        var selectedOptions = (SelectedBillTypeOptions ?? new())
            .Select(x => $"{SelectedAlert?.DisplayName} {x.ChoiceChipDescription}").ToList();

        List<string> smsRecipients;

        // For Billing with bill types chosen, each name is the alert name plus a bill type
        // description, joined by a comma and a newline; in every other case the alert's
        // DisplayName alone is used. Alert X with bill types A and B gives "X A,\nX B".
        if ((NotificationType.GetAttribute<NotificationCategoryTypeAttribute>()?.NotificationCategoryType == NotificationCategoryType.Billing) && (selectedOptions.Count != 0))
        {

            SmsTermsPromptAlertsByName = null;

            foreach (var x in selectedOptions)
            {
                // The property starts as null, so the first item is taken as is and later items
                // get the separator.
                SmsTermsPromptAlertsByName = SmsTermsPromptAlertsByName + (SmsTermsPromptAlertsByName == null ? x : ",\n" + x);
            }

        }
        else
        {
            SmsTermsPromptAlertsByName = SelectedAlert?.DisplayName;
        }

        smsRecipients = ExistingRecipientsCollection
            .Where(x => x.Enabled && x.NotificationMethod == ELLEDEX.Shared.DataModel.Enumerations.NotificationMethod.SMS)
            .Select(x => x.GetDisplay()).ToList();

        // Reset so numbers from an earlier submit do not carry over.
        SmsTermsPromptPhoneNumbers = null;

        foreach (var x in smsRecipients)
        {
            SmsTermsPromptPhoneNumbers = SmsTermsPromptPhoneNumbers + (SmsTermsPromptPhoneNumbers == null ? x : "\n" + x);
        }
    }

    #endregion SMS Terms Prompt


    #region Entry Focused / Unfocused Commands

    /// <summary>
    /// Focusing an Entry raises and centres the add/submit panel, and unfocusing puts it back at
    /// the bottom; senders that are not an Entry are ignored.
    /// </summary>
    public ICommand EmailEditorFocusedCommand => new Command<FocusEventArgs>(async (args) => await EmailEditorFocusedCommandAsync(args));

    private async Task EmailEditorFocusedCommandAsync(FocusEventArgs args)
    {
        try
        {
            IsBusy = true;


            var emailEntry = args.VisualElement as Entry;
            if (emailEntry is not null)
            {

                CenterAddSubmitPanelPosition();

            }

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

    public ICommand EmailEditorUnfocusedCommand => new Command<FocusEventArgs>(async (args) => await EmailEditorUnfocusedCommandAsync(args));

    private async Task EmailEditorUnfocusedCommandAsync(FocusEventArgs args)
    {
        try
        {
            IsBusy = true;


            var emailEntry = args.VisualElement as Entry;
            if (emailEntry is not null)
            {

                ResetAddSubmitPanelPosition();

            }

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

    public ICommand SmsEditorFocusedCommand => new Command<FocusEventArgs>(async (args) => await SmsEditorFocusedCommandAsync(args));

    private async Task SmsEditorFocusedCommandAsync(FocusEventArgs args)
    {
        try
        {
            IsBusy = true;


            var smsEntry = args.VisualElement as Entry;
            if (smsEntry is not null)
            {

                CenterAddSubmitPanelPosition();

            }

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

    public ICommand SmsEditorUnfocusedCommand => new Command<FocusEventArgs>(async (args) => await SmsEditorUnfocusedCommandAsync(args));

    private async Task SmsEditorUnfocusedCommandAsync(FocusEventArgs args)
    {
        try
        {
            IsBusy = true;


            var smsEntry = args.VisualElement as Entry;
            if (smsEntry is not null)
            {
                
                ResetAddSubmitPanelPosition();

            }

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

    #endregion Recipient EntryItems Entry Focused / Unfocused Commands



    /// <summary>
    /// Raises the panel with 100 bottom padding and a 150 top margin, centred and expanding.
    /// </summary>
    private void CenterAddSubmitPanelPosition()
    {
        AddSubmitPanelPadding = new Thickness(0, 0, 0, 100.0);
        AddSubmitPanelMargin = new Thickness(0, 150.0, 0, 0);
        AddSubmitPanelVerticalOptions = LayoutOptions.CenterAndExpand;
    }

    /// <summary>
    /// Default layout, also applied by the constructor: no padding, a bottom margin of -1, pinned
    /// to the end.
    /// </summary>
    private void ResetAddSubmitPanelPosition()
    {
        AddSubmitPanelPadding = new Thickness(0, 0, 0, 0);

        AddSubmitPanelMargin = new Thickness(0, 0, 0, -1.0);
        AddSubmitPanelVerticalOptions = LayoutOptions.End;
    }

    #region UI Command Methods

    /// <summary>
    /// Reads as End until a value is set.
    /// </summary>
    public LayoutOptions AddSubmitPanelVerticalOptions
    {
        get => Get(LayoutOptions.End);
        set => Set(value);
    }

    public Thickness AddSubmitPanelMargin
    {
        get => Get<Thickness>();
        set => Set(value);
    }

    public Thickness AddSubmitPanelPadding
    {
        get => Get<Thickness>();
        set => Set(value);
    }

    #endregion UI Command Methods


    #region Submit Alert View Properties

    public string SubmitButtonTitle
    {
        get => Get<string>();
        set => Set(value);
    }

    /// <summary>
    /// Filled by SubmitTapped, then posted and cleared by SavePending.
    /// </summary>
    public List<CommunicationSetting> PendingSettings { get; set; }
    /// <summary>
    /// Callback invoked at the end of SubmitTapped with this view model.
    /// </summary>
    public Func<AlertRecipientsViewModel, Task> OnSubmitTapped { get; set; }

    public List<string> AvailableAccountNumbers { get; set; }

    #endregion Submit Alert View Properties

    #endregion Commands

    #region Constructors / Initializer

    /// <summary>
    /// Sets the default panel layout and builds the API client from the stored user token; all data
    /// loading waits for InitializeAsync.
    /// </summary>
    public AlertRecipientsViewModel()
    {

        ResetAddSubmitPanelPosition();

        _resourceApi = new ResourceAPI(GlobalSettings.Instance.UserToken);
    }

    /// <summary>
    /// Loads device, user and recipient data and sets up the page. Order matters. _localDeviceInfo,
    /// _userInfo and _utilityId must be set before the recipient helpers run, because those helpers
    /// build and compare push tags from them. NotificationType and SelectedAlert must be set before
    /// RemoveRecipientsNotAllowed and EnsureLocalRecipientAddedIfNeeded read them.
    /// </summary>
    public override async Task InitializeAsync(object navigationData)
    {

        _localDeviceInfo = await OneSignalHelper.GetLocalDeviceInfo();
        _userInfo = await _resourceApi.GetUserAsync();

        _utilityId = GlobalSettings.Instance.Utility?.Id;

        SMSEditorColSpan = GlobalSettings.Instance.UtilitySettings.AlertSettings.HasSmsConfiguration ? "2" : "1";
        EnablePhoneCarrierSelection = !GlobalSettings.Instance.UtilitySettings.AlertSettings.HasSmsConfiguration;

        // Navigation data of another type leaves those properties at their defaults, and the later
        // ?. reads give null.
        var navigationProperties = navigationData as AlertNavigationProperties;

        if (navigationProperties != null)
        {
            CurrentSettings = navigationProperties.CurrentSettings;
            NotificationType = navigationProperties.NotificationType;
            ThresholdValue = navigationProperties.ThresholdValue;
        }

        SelectedAlert = navigationProperties?.SelectedAlert;

        // The picker gets one segment for each of SMS and Email that the type allows.
        EditorChoiceItems = GetEditorChoiceItems(NotificationType.GetAttribute<NotificationConfigurationAttribute>().NotificationMethods);
        EditorChoiceItemCount = EditorChoiceItems.Count;

        // Selects the last segment, so with both SMS and Email that is Email at index 1.
        EditorChoiceSelectedIndex = EditorChoiceItems.Count - 1;
        EditorChoiceSegmentWidth = 35d;

        EditorChoiceWidthRequest = EditorChoiceSegmentWidth * EditorChoiceItems.Count;

        // Recipients go through three passes in order: drop those whose method the type does not
        // allow, add a local push recipient when no matching tag exists, then refresh ownership
        // flags, chip icon and display.
        var existingCommunicationRecipients = await _resourceApi.GetExistingRecipients();

        var existingRecipients = RemoveRecipientsNotAllowed(existingCommunicationRecipients, SelectedAlert);
        existingRecipients = await EnsureLocalRecipientAddedIfNeeded(existingRecipients);
        existingRecipients = EnsureRecipientSupportFieldsUpdated(existingRecipients);

        // Collect SMS recipients that are blocked
        var blockedSmsRecipients = existingRecipients.Where(rec => rec.SmsStatus == ELLEDEX.Shared.DataModel.Enumerations.Notification.SmsStatus.OptOut).ToList();

        // Remove SMS Recipients that are blocked
        existingRecipients = existingRecipients.Where(rec => !blockedSmsRecipients.Contains(rec)).ToList();

        SelectedMeter = navigationProperties?.SelectedMeter;

        SelectedThresholdComparisonOption = navigationProperties?.ThresholdComparisonOption;
        SelectedIntervalComparisonOption = navigationProperties?.IntervalComparisonOption;
        SelectedUsageTypeComparisonOption = navigationProperties?.UsageTypeComparisonOption;
        SelectedServiceTypeComparisonOption = navigationProperties?.ServiceTypeComparisonOption;

        AlertToEditId = navigationProperties?.AlertToEditId;

        SelectedAccountSelectOptions = navigationProperties?.AccountSelectOptions;
        SelectedBillTypeOptions = navigationProperties?.BillAlertTypeOptions;


        // With an SMS configuration only the default carrier is offered; without one, every
        // PhoneCarrier value is offered, sorted by display name.
        var phoneCarrierOptionsEnums = GlobalSettings.Instance.UtilitySettings.AlertSettings.HasSmsConfiguration ? new List<PhoneCarrier> { PhoneCarrier.SMSConfigurationDefault }
                                                                                                                                                  .OrderBy(x => x.GetName()) :
                                                                                  EnumExtensions.ToList<PhoneCarrier>().OrderBy(x => x.GetName());

        var phoneCarrierOptions = phoneCarrierOptionsEnums.Select(pc => new PhoneCarrierOption
        {
            PhoneCarrier = pc,
            PhoneCarrierDisplay = pc.GetName()
        }).ToList();

        ExistingRecipientsCollection = new ObservableCollection<CommunicationSettingRecipient>(existingRecipients);
        BlockedSMSRecipientsCollection = new ObservableCollection<CommunicationSettingRecipient>(blockedSmsRecipients);
        PhoneCarrierOptions = new ObservableCollection<PhoneCarrierOption>(phoneCarrierOptions);

        SelectedPhoneCarrierOption = PhoneCarrierOptions.FirstOrDefault();

        // When an alert is being edited, each existing recipient that the edited alert lists as
        // enabled is marked selected. Recipients that were filtered out or blocked have no match
        // and stay unselected.
        if (this.AlertToEditId != null)
        {
            var currentSetting = CurrentSettings.FirstOrDefault(x => x.Id == this.AlertToEditId);

            var currentRecipients = currentSetting?.Recipients ?? new CommunicationSettingRecipient[0];

            foreach (var recipient in currentRecipients)
            {

                var selectable = ExistingRecipientsCollection.FirstOrDefault(x => x.Id == recipient.Id && recipient.Enabled);

                if (selectable != null)
                    selectable.IsSelected = true;
            }
        }

        // Don't give users the option to update the "Specific" device if it's not supported based on their utility configuration
        var deviceTagIsConfiguratedForUtility = GlobalSettings.Instance.UtilitySettings?.PushSettings?.PushNotificationConfigurationEnabled == true;
        // Without utility push configuration, push recipients are removed unless already selected,
        // so an edited alert keeps its current push recipient. The ToList copy is iterated so the
        // collection can be changed inside the loop.
        if (!deviceTagIsConfiguratedForUtility)
        {
            foreach (var recipient in ExistingRecipientsCollection.ToList())
            {
                if (recipient.NotificationMethod == ELLEDEX.Shared.DataModel.Enumerations.NotificationMethod.Push && !recipient.IsSelected)
                {
                    ExistingRecipientsCollection.Remove(recipient);
                }
            }
        }

        // Navigation can supply the title; otherwise new alerts use the default title and edits
        // use the uppercased Save text.
        SubmitButtonTitle = navigationProperties?.SubmitButtonTitle ??
                            (AlertToEditId is null or 0 ? Resource.Mobile_AlertRecipientsPage_SubmitButtonTitleDefault : Resource.Global_Button_Save.ToUpper());

    }

    /// <summary>
    /// Maps the SMS and Email flags to segment items, SMS first; Push never produces a segment
    /// here.
    /// </summary>
    private ObservableCollection<SfSegmentItem> GetEditorChoiceItems(ELLEDEX.Shared.DataModel.Enumerations.NotificationMethod allowedMethods)
    {

        var choiceItemList = new List<SfSegmentItem>();

        if (allowedMethods.HasFlag(ELLEDEX.Shared.DataModel.Enumerations.NotificationMethod.SMS))
        {
            choiceItemList.Add(new SfSegmentItem { Text = "\uF4AD" });
        }
        if (allowedMethods.HasFlag(ELLEDEX.Shared.DataModel.Enumerations.NotificationMethod.Email))
        {
            choiceItemList.Add(new SfSegmentItem { Text = "\uF0E0" });
        }

        return new ObservableCollection<SfSegmentItem>(choiceItemList);
    }

    /// <summary>
    /// Removes recipients whose method the type does not allow, except those already enabled on the
    /// given setting. It iterates a copy so that the input list can be changed inside the loop, and
    /// it returns that same, now modified, input list.
    /// </summary>
    private List<CommunicationSettingRecipient> RemoveRecipientsNotAllowed(List<CommunicationSettingRecipient> existingRecipients, CommunicationSetting setting)
    {
        var existingRecipientsSnapshot = existingRecipients.ToList();

        using (var enumerator = existingRecipientsSnapshot.GetEnumerator())
            while (enumerator.MoveNext())
            {
                var recipient = enumerator.Current;

                var recipients = setting?.Recipients ?? new CommunicationSettingRecipient[0];

                if (!recipients.Any(x => x.Id == recipient.Id && x.Enabled))
                {
                    var allowedNotificationMethods = NotificationType.GetAttribute<NotificationConfigurationAttribute>().NotificationMethods;

                    if (setting.NotificationCustomType != null && !setting.NotificationCustomType.HasPushDeliveryOption)
                    {
                        // Clears only the Push bit, so SMS|Email|Push becomes SMS|Email when the
                        // custom type has no push delivery option.
                        allowedNotificationMethods = allowedNotificationMethods & ~ELLEDEX.Shared.DataModel.Enumerations.NotificationMethod.Push;
                    }

                    // HasFlag is true only when every bit of the recipient's method is in the
                    // allowed set.
                    if (!allowedNotificationMethods.HasFlag(recipient.NotificationMethod))
                    {
                        // Remove options unsuited for the specified NotificationType
                        existingRecipients.Remove(recipient);
                    }
                }
            }

        return existingRecipients;
    }

    /// <summary>
    /// Adds one new push recipient for this device or user when push is possible and the list lacks
    /// a matching tag. The list comes back unchanged when the device is not subscribed, the utility
    /// has push disabled, the push service or device identifier is unavailable, or the type or
    /// custom type rules out push.
    /// </summary>
    private async Task<List<CommunicationSettingRecipient>> EnsureLocalRecipientAddedIfNeeded(List<CommunicationSettingRecipient> existingRecipients)
    {

        var pushNotificationsAreEnabled = OneSignal.Default.PushSubscriptionState.isSubscribed;
        var pushNotificationsIsEnabledForUtility = GlobalSettings.Instance.UtilitySettings?.PushSettings?.PushNotificationConfigurationEnabled == true;
        var pushDeviceIdentifierIsUnavailable = !await OneSignalHelper.ServiceIsAvailable() || _localDeviceInfo.DeviceIdentifier is null;
        var notificationDoesNotAllowPush = SelectedAlert.NotificationCustomType is not null && !SelectedAlert.NotificationCustomType.HasPushDeliveryOption;
        var notificationMethodsAllowPush = NotificationType.GetAttribute<NotificationConfigurationAttribute>().NotificationMethods.HasFlag(ELLEDEX.Shared.DataModel.Enumerations.NotificationMethod.Push);

        if (!pushNotificationsAreEnabled || !pushNotificationsIsEnabledForUtility || pushDeviceIdentifierIsUnavailable || notificationMethodsAllowPush == false || notificationDoesNotAllowPush)
        {
            return existingRecipients;
        }

        var recipientIsDeviceTagAllowed = false;
        var recipientIsUtilityUserTagAllowed = false;

        // Looks through push recipients for a device tag equal to this device's tag and a utility
        // user tag equal to this user's tag, and stops once both are found.
        foreach (var x in existingRecipients)
        {
            if (x.NotificationMethod == ELLEDEX.Shared.DataModel.Enumerations.NotificationMethod.Push)
            {
                var pushDetails = x.GetDetails<PushNotificationDeliveryDetails>();

                if (pushDetails?.PushNotificationType == PushNotificationType.Device)
                {
                    var devicePushTag = new PushHelper().GenerateRecipientPushTag(ELLEDEX.Shared.DataModel.Enumerations.Notification.PushNotificationType.Device,
                                                                                                null, null, _localDeviceInfo.DeviceIdentifier, null);

                    if (x.NotificationMethodValue == devicePushTag)
                    {
                        recipientIsDeviceTagAllowed = true;
                    }
                }
                if (pushDetails?.PushNotificationType == PushNotificationType.UtilityUser)
                {
                    var utilityUserPushTag = new PushHelper().GenerateRecipientPushTag(ELLEDEX.Shared.DataModel.Enumerations.Notification.PushNotificationType.UtilityUser,
                                                                                   _utilityId, _userInfo.UserId, null, null);

                    if (x.NotificationMethodValue == utilityUserPushTag)
                    {
                        recipientIsUtilityUserTagAllowed = true;
                    }
                }

                if (recipientIsDeviceTagAllowed && recipientIsUtilityUserTagAllowed)
                {
                    break;
                }
            }
        }

        // If either tag is missing, only one recipient is added. It gets the utility user tag when
        // that tag is missing, and the device tag otherwise. Device present and user missing gives
        // UtilityUser; both missing also gives UtilityUser.
        if (!recipientIsDeviceTagAllowed || !recipientIsUtilityUserTagAllowed)
        {

            var recipientPushDetails = new PushNotificationDeliveryDetails
            {
                PushNotificationType = !recipientIsUtilityUserTagAllowed ? ELLEDEX.Shared.DataModel.Enumerations.Notification.PushNotificationType.UtilityUser :
                                        !recipientIsDeviceTagAllowed ? ELLEDEX.Shared.DataModel.Enumerations.Notification.PushNotificationType.Device :
                                        ELLEDEX.Shared.DataModel.Enumerations.Notification.PushNotificationType.UtilityUser
            };

            // Ensure this recipient is added to the recipients list if they don't have one set up for the current method

            var recipientDevicePushTag = new PushHelper().GenerateRecipientPushTag(ELLEDEX.Shared.DataModel.Enumerations.Notification.PushNotificationType.Device,
                                                                                   null, null, _localDeviceInfo.DeviceIdentifier, null);

            var recipientUtilityUserPushTag = new PushHelper().GenerateRecipientPushTag(ELLEDEX.Shared.DataModel.Enumerations.Notification.PushNotificationType.UtilityUser,
                                                                                        _utilityId, _userInfo.UserId, null, null);

            var recipientPushTag = !recipientIsUtilityUserTagAllowed ? recipientUtilityUserPushTag : // Default to UtilityUserTag, if enabled
                                   !recipientIsDeviceTagAllowed ? recipientDevicePushTag :
                                   recipientUtilityUserPushTag;

            // The ownership flags are found by reading the identifiers back out of the chosen tag,
            // in the same way as the editor save.
            var recipientIsDeviceTagOwner = new PushHelper().GetDeviceIdentifierFromTag(ELLEDEX.Shared.DataModel.Enumerations.Notification.PushNotificationType.Device,
                                                                                               recipientPushTag) == _localDeviceInfo.DeviceIdentifier;

            var recipientIsUtilityUserTagOwner = _userInfo.UserId.HasValue &&
                                                 new PushHelper().GetUserIdFromTag(ELLEDEX.Shared.DataModel.Enumerations.Notification.PushNotificationType.UtilityUser,
                                                                                   recipientPushTag) == _userInfo.UserId?.ToString();

            var recipientDetails = JsonConvert.SerializeObject(recipientPushDetails);

            // Id 0 marks the recipient as new; SubmitTapped keeps Id 0 recipients only if they are
            // enabled.
            var recipient = new CommunicationSettingRecipient
            {
                Id = 0,
                IsNewRecipient = true,
                NotificationMethod = ELLEDEX.Shared.DataModel.Enumerations.NotificationMethod.Push,
                NotificationMethodValue = recipientPushTag,
                Details = recipientDetails,
                UserIsDeviceTagOwner = recipientIsDeviceTagOwner,
                UserIsUtilityUserTagOwner = recipientIsUtilityUserTagOwner,
                LocalDeviceInfo = _localDeviceInfo,
                DeviceInfo = _localDeviceInfo,
                UserInfo = _userInfo
            };

            UpdateDisplay(recipient);

            existingRecipients.Add(recipient);
        }

        return existingRecipients;
    }

    /// <summary>
    /// For each push recipient, works out from its tag and Details whether it targets this device
    /// or this user, sets LocalDeviceInfo, and fills DeviceInfo and UserInfo for owned tags. Every
    /// recipient, push or not, then gets its chip icon and a display refresh.
    /// </summary>
    private List<CommunicationSettingRecipient> EnsureRecipientSupportFieldsUpdated(List<CommunicationSettingRecipient> existingRecipients)
    {

        foreach (var recipient in existingRecipients)
        {
            if (recipient.NotificationMethod == ELLEDEX.Shared.DataModel.Enumerations.NotificationMethod.Push)
            {
                var recipientPushNotificationDetails = recipient.GetDetails<PushNotificationDeliveryDetails>();

                // Relies on Details parsing as PushNotificationDeliveryDetails; the type must be
                // Device, and the identifier read from the tag must equal this device's.
                recipient.UserIsDeviceTagOwner = recipientPushNotificationDetails.PushNotificationType == PushNotificationType.Device &&
                                              new PushHelper().GetDeviceIdentifierFromTag(ELLEDEX.Shared.DataModel.Enumerations.Notification.PushNotificationType.Device,
                                                                                               recipient.NotificationMethodValue) == _localDeviceInfo.DeviceIdentifier;

                recipient.UserIsUtilityUserTagOwner = (recipientPushNotificationDetails.PushNotificationType == PushNotificationType.UtilityUser &&
                                                      _userInfo.UserId.HasValue &&
                                                      new PushHelper().GetUserIdFromTag(ELLEDEX.Shared.DataModel.Enumerations.Notification.PushNotificationType.UtilityUser,
                                                                                             recipient.NotificationMethodValue) == _userInfo.UserId?.ToString());

                recipient.LocalDeviceInfo = _localDeviceInfo;

                // A device-owned tag always takes the local device info but keeps any UserInfo
                // already present; the utility user case below mirrors this the other way round.
                if (recipient.UserIsDeviceTagOwner)
                {
                    recipient.DeviceInfo = _localDeviceInfo;
                    if (recipient.UserInfo == null)
                    {
                        recipient.UserInfo = _userInfo;
                    }
                }

                if (recipient.UserIsUtilityUserTagOwner)
                {
                    recipient.UserInfo = _userInfo;
                    if (recipient.DeviceInfo == null)
                    {
                        recipient.DeviceInfo = _localDeviceInfo;
                    }
                }


            }

            // Opt-out status is checked before the method, so a blocked SMS recipient gets the
            // opt-out icon; unknown methods get null.
            recipient.RecipientChipIconText = recipient.SmsStatus == ELLEDEX.Shared.DataModel.Enumerations.Notification.SmsStatus.OptOut ? "\uF05E" :
                                              recipient.NotificationMethod == ELLEDEX.Shared.DataModel.Enumerations.NotificationMethod.SMS ? "\uF4AD" :
                                              recipient.NotificationMethod == ELLEDEX.Shared.DataModel.Enumerations.NotificationMethod.Email ? "\uF0E0" :
                                              recipient.NotificationMethod == ELLEDEX.Shared.DataModel.Enumerations.NotificationMethod.Push ? "\uF3CD" :
                                              null;

            UpdateDisplay(recipient);
        }

        return existingRecipients;
    }


    /// <summary>
    /// Update properties of a recipient model that will determine
    /// how it is displayed using the data template.
    /// </summary>
    public void UpdateDisplay(CommunicationSettingRecipient csr)
    {

        // For push recipients, also sets the editor's shared nickname label and enables the
        // nickname entry only while the device option is checked; these are view model properties,
        // so the last push recipient processed decides them.
        if (csr.NotificationMethod == ELLEDEX.Shared.DataModel.Enumerations.NotificationMethod.Push)
        {
            NicknameEntryLabelText = $"{Resource.Mobile_AlertRecipientsViewModel_NicknameEntryLabelText}:";
            NicknameEntryIsEnabled = DeviceTagRadioIsChecked;
        }


        // The selected chip background comes from the UtilityPrimaryColor resource; the text
        // colour depends on Enabled.
        csr.RecipientChipSelectedBackgroundColor = Application.Current.RequestedTheme == OSAppTheme.Dark ?
            Color.FromHex(ResourceHelper.GetResource<string>("UtilityPrimaryColor")) :
            Color.FromHex(ResourceHelper.GetResource<string>("UtilityPrimaryColor"));
        if (csr.Enabled)
        {
            csr.RecipientChipSelectedTextColor = Application.Current.RequestedTheme == OSAppTheme.Dark ?
                (Color)Application.Current.Resources["DarkPrimaryTextColor"] :
                (Color)Application.Current.Resources["DarkPrimaryTextColor"];
        }
        else
        {
            csr.RecipientChipSelectedTextColor = Application.Current.RequestedTheme == OSAppTheme.Dark ?
                Color.Black :
                Color.Black;
        }

        if (csr.UserIsDeviceTagOwner)
        {
            csr.RecipientChipTextFontAttributes = FontAttributes.None;
        }
        else
        {
            csr.RecipientChipTextFontAttributes = FontAttributes.None;
        }

        // The chip text comes from the recipient's own GetDisplay.
        csr.RecipientChipDisplayText = csr.GetDisplay();
    }



    #endregion Constructors / Initializer
}
