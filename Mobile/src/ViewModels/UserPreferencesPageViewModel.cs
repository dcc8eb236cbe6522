/*
 * Drives a page listing the user's push notification preferences as toggles, which the user can
 * submit or skip. On first appearance, RefreshPage fetches the choices from ResourceAPI and keeps
 * only push-method ones. It rebuilds NotificationChoiceItemsSource, carrying toggle states over
 * from the previous list by matching Value. Pull-to-refresh forces the same rebuild. Submit splits
 * the toggled items by group type name, sends them with the device identifier, records that
 * preferences were presented, then runs the finish callback; Skip runs the callback without
 * recording anything. Each operation sets IsBusy while it runs and shows failures as alerts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Collections.ObjectModel;
using Xamarin.Forms;
using System.Windows.Input;

using Mobile.Services;
using Mobile.Models;
using Mobile.Helpers;
using Mobile.ViewModels.Base;
using Mobile.ViewModels.Items;
using Mobile.ViewModels.Controls;
using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.Contracts;
using ELLEDEX.Shared.DataModel.Contracts.User;
using ELLEDEX.Shared.DataModel.Enumerations;
using ELLEDEX.Shared.DataModel.Enumerations.User;
using ELLEDEX.Shared.DataModel.Enumerations.Notification;

namespace Mobile.ViewModels
{
    public class UserPreferencesPageViewModel : ViewModelBase
    {
        #region Private variables
        /// <summary>
        /// Built once in the constructor, so the user token in effect at construction is used for
        /// every fetch and submit made by this instance.
        /// </summary>
        private readonly ResourceAPI _resourceApi;
        /// <summary>
        /// Guards RefreshPage so repeated page appearances do not refetch; only a forced rebuild
        /// from pull-to-refresh bypasses it.
        /// </summary>
        private bool _alreadyRun;
        /// <summary>
        /// Supplied by the page's owner and awaited, with this view model passed in, after a
        /// successful submit or a skip.
        /// </summary>
        private Func<UserPreferencesPageViewModel, Task> _onFinish;
        #endregion



        #region Public properties
        /// <summary>
        /// Toggled by the bound refresh view; RefreshViewCommandAsync clears the refreshing flag in
        /// its finally block so the spinner always stops.
        /// </summary>
        public bool RefreshViewIsEnabled { get => Get(false); set => Set(value); }
        public bool RefreshViewIsRefreshing { get => Get(false); set => Set(value); }
        /// <summary>
        /// Each read of this property creates a new Command instance; the command parameter is
        /// ignored.
        /// </summary>
        public ICommand RefreshViewCommand => new Command(async (item) => await RefreshViewCommandAsync());



        public ObservableCollection<UserPreferenceItemViewModel> NotificationChoiceItemsSource { get => Get<ObservableCollection<UserPreferenceItemViewModel>>(); set => Set(value); }
        public bool NotificationChoiceNoItemsMessageIsVisible { get => Get(false); set => Set(value); }
        public string NotificationChoiceNoItemsMessage { get => Get<string>(); set => Set(value); }
        public string SubmitButtonText { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// Submit and Skip both end in the same finish callback, but only Submit records that
        /// preferences were presented.
        /// </summary>
        public ICommand SubmitButtonCommand => new Command(async () => await SubmitButtonCommandAsync());
        public ICommand SkipButtonCommand => new Command(async () => await SkipButtonCommandAsync());
        #endregion



        #region Constructor
        /// <summary>
        /// The callback is optional; when it is omitted, Invoke receives null after submit or skip.
        /// </summary>
        public UserPreferencesPageViewModel(Func<UserPreferencesPageViewModel, Task> onFinish = null)
        {
            _resourceApi = new ResourceAPI(GlobalSettings.Instance.UserToken);
            _onFinish = onFinish;

            // Starts as Continue and switches to Submit only once RefreshPage finds at least one
            // choice.
            SubmitButtonText = Resource.Global_Button_Continue;
        }
        #endregion



        #region Overrides
        /// <summary>
        /// Being async void, any exception escaping here could not be awaited by the caller, so all
        /// errors are caught and shown as an alert.
        /// </summary>
        protected override async void OnAppearing(object sender, EventArgs e)
        {
            try
            {
                IsBusy = true;
                base.OnAppearing(sender, e);
                // Loads only on the first appearance; later appearances return at once because of
                // _alreadyRun.
                await RefreshPage();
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
        #endregion



        #region Private helpers
        /// <summary>
        /// Returns a completed task without doing anything.
        /// </summary>
        private Task PropertyTappedAsync(PropertyViewModel model)
        {
            return Task.CompletedTask;
        }

        private async Task RefreshViewCommandAsync()
        {
            try
            {
                // Forces a full refetch even after the first load, preserving the user's unsaved
                // toggles through ApplySavedSelections.
                await RefreshPage(true);
            }
            catch (Exception ex)
            {
                await DisplayAlert(ex);
            }
            finally
            {
                RefreshViewIsRefreshing = false;
            }
        }

        /// <summary>
        /// The toggle's own change event does nothing here; the switch binding is left to update
        /// IsToggled.
        /// </summary>
        private Task OnToggledAsync(ToggledEventArgs args, UserPreferenceItemViewModel itemVm)
        {
            return Task.CompletedTask;
        }

        private Task OnManualToggleAsync(UserPreferenceItemViewModel itemVm)
        {
            // Flips the item's state when the row is tapped rather than the switch, so a tap on an
            // off item turns it on.
            itemVm.IsToggled = !itemVm.IsToggled;

            return Task.CompletedTask;
        }

        private async Task SkipButtonCommandAsync()
        {
            try
            {
                IsBusy = true;

                // Holds the busy state for half a second before finishing.
                await Task.Delay(500);

                await Invoke(_onFinish, this);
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

        private async Task SubmitButtonCommandAsync()
        {
            try
            {
                IsBusy = true;

                // With a null or empty list, no API call or device lookup is made, yet the user is
                // still marked as submitted and the callback runs.
                if (NotificationChoiceItemsSource?.Any() == true)
                {
                    // Gather the notification item choice selections
                    var notificationTypeChoices = (NotificationChoiceItemsSource?.ToList() ?? new List<UserPreferenceItemViewModel>()).Where(x => x.UserPreferenceItem.Group.TypeName == "NotificationType").Select<UserPreferenceItemViewModel, IUserPreferenceItem>(x => new UserPreferenceItem(null)
                    {
                        Selected = x.IsToggled,
                        Value = x.UserPreferenceItem.Value,
                    }).ToArray();

                    // Gather the customized notification option selections
                    var notificationCustomTypeChoices = (NotificationChoiceItemsSource?.ToList() ?? new List<UserPreferenceItemViewModel>()).Where(x => x.UserPreferenceItem.Group.TypeName == "NotificationCustomType").Select<UserPreferenceItemViewModel, IUserPreferenceItem>(x => new UserPreferenceItem(null)
                    {
                        Selected = x.IsToggled,
                        Value = x.UserPreferenceItem.Value,
                    }).ToArray();

                    // Grab the local device info since we are submitting notifications
                    var localDeviceInfo = await OneSignalHelper.GetLocalDeviceInfo();

                    // Update the user preference choices for the current user
                    var submitUserPreferencesResponse = await _resourceApi.SubmitUserPreferences(new SubmitUserPreferencesRequest(null, null)
                    {
                        DeviceIdentifier = localDeviceInfo.DeviceIdentifier,
                        NotificationTypeChoices = notificationTypeChoices,
                        NotificationCustomTypeChoices = notificationCustomTypeChoices,
                        ApplySettingsToAllAccounts = true
                    });

                    // A non-success status is turned into an exception carrying the server's
                    // message, so the catch shows it and neither the submitted flag nor the
                    // callback is reached.
                    if (submitUserPreferencesResponse == null || submitUserPreferencesResponse.Status != SubmitUserPreferencesResponseStatus.Success)
                    {
                        throw new Exception(submitUserPreferencesResponse.ErrorMessage);
                    }
                }

                // Regardless if they are submitting or not, mark the user as being presented with this UI
                await new UserPreferencesHelper().SetUserPreferencesSubmitted();

                // Runs only after the preferences were sent (or nothing needed sending) and the
                // submitted flag was stored.
                await Invoke(_onFinish, this);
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
        /// forceRebuild is true only from pull-to-refresh; OnAppearing passes the default false.
        /// </summary>
        private async Task RefreshPage(bool forceRebuild = false)
        {
            if (!_alreadyRun || forceRebuild)
            {
                // Set before the first await, so an appearance arriving while the fetch is still
                // pending skips the load instead of starting a second one.
                _alreadyRun = true;
                // Stays empty when the response is not a success, which leads to the no-items
                // message and the Continue label below.
                var items = new List<UserPreferenceItemViewModel>();

                // Grab choices from resource API
                var getUserPreferencesResponse = await _resourceApi.GetUserPreferences(new GetUserPreferencesRequest());

                // Only choices whose method is Push are shown, and so only those can be
                // submitted. Each choice must be a UserPreferenceItem, or the cast throws.
                if (getUserPreferencesResponse?.Status == GetUserPreferencesResponseStatus.Success)
                {
                    // Check for Notification Type choices
                    var notificationTypeChoices = (getUserPreferencesResponse.NotificationTypeChoices ?? Array.Empty<IUserPreferenceItem>())
                        .Where(x => GetNotificationMethod(x.Value) == NotificationMethod.Push)
                        .Select(x => new UserPreferenceItemViewModel(OnToggledAsync, OnManualToggleAsync)
                        {
                            UserPreferenceItem = (UserPreferenceItem)x,
                            NameDisplay = ((UserPreferenceItem)x).Group.Name,
                            DescriptionDisplay = ((UserPreferenceItem)x).Group.Description,
                            IsToggled = x.Selected
                        })
                        .ToList();

                    // Check for Notification Custom Type choices
                    var notificationCustomTypeChoices = (getUserPreferencesResponse.NotificationCustomTypeChoices ?? Array.Empty<IUserPreferenceItem>())
                        .Where(x => GetNotificationMethod(x.Value) == NotificationMethod.Push)
                        .Select(x => new UserPreferenceItemViewModel(OnToggledAsync, OnManualToggleAsync)
                        {
                            UserPreferenceItem = (UserPreferenceItem)x,
                            NameDisplay = ((UserPreferenceItem)x).Group.Name,
                            DescriptionDisplay = ((UserPreferenceItem)x).Group.Description,
                            IsToggled = x.Selected
                        })
                        .ToList();

                    // Type choices are listed before custom type choices; Submit later separates
                    // them again by group TypeName, not by position.
                    items.AddRange(notificationTypeChoices);
                    items.AddRange(notificationCustomTypeChoices);
                }
                else
                {
                    // On failure the alert uses the response's error message, and the page still
                    // falls through to show the empty state.
                    await DisplayAlert(Resource.Mobile_ViewModelBase_DisplayAlert_TitleDefault, getUserPreferencesResponse.ErrorMessage, Resource.Global_Button_OK_Uppercase);
                }

                // Adjust UI based on item list contents
                if (items.Any())
                {
                    // A non-empty list hides the empty message and offers Submit; an empty one
                    // shows it and offers Continue, which still records the presentation.
                    NotificationChoiceNoItemsMessageIsVisible = false;
                    SubmitButtonText = Resource.Global_Button_Submit;
                }
                else
                {
                    NotificationChoiceNoItemsMessageIsVisible = true;
                    NotificationChoiceNoItemsMessage = Resource.Mobile_UserPreferencesPage_NotificationChoiceNoItemsMessage;
                    SubmitButtonText = Resource.Global_Button_Continue;
                }

                // Update list item user selections based on input
                ApplySavedSelections(items, NotificationChoiceItemsSource?.ToList());

                // Update UI
                NotificationChoiceItemsSource = new ObservableCollection<UserPreferenceItemViewModel>(items);
            }
        }

        /// <summary>
        /// Called with the collection as it was before the rebuild, so toggles changed but not yet
        /// submitted survive a refresh instead of reverting to the server's Selected values.
        /// </summary>
        private void ApplySavedSelections(List<UserPreferenceItemViewModel> targetItems, List<UserPreferenceItemViewModel> sourceItems)
        {
            // On first load the source is null, so the fetched Selected values are used unchanged.
            if (sourceItems != null && sourceItems.Any() && targetItems.Any())
            {
                foreach (var sourceItem in sourceItems)
                {
                    // Matching is by exact Value string; if two new items share a Value, only the
                    // first is updated. For example, old item "A_Push" off and new items "A_Push",
                    // "A_Push" both on gives off, on.
                    var matchingTargetItem = targetItems.FirstOrDefault(x => x.UserPreferenceItem.Value == sourceItem.UserPreferenceItem.Value);
                    if (matchingTargetItem != null)
                    {
                        // Later source items with the same Value overwrite earlier ones, so the
                        // last duplicate wins.
                        matchingTargetItem.IsToggled = sourceItem.IsToggled;
                    }
                }
            }
        }

        private NotificationMethod? GetNotificationMethod(string value)
        {
            // A generic way of exposing notification methods
            // Will allow us to craft general UI while providing scale for toggles
            var valueComponents = value.Split(new[] { "_" }, StringSplitOptions.RemoveEmptyEntries);
            // Value is split on underscores with empty parts removed, and the second part is
            // parsed as the method. For example, "A_Push_B" gives Push, and
            // "A__Push" does too. A value with fewer than two parts gives null. This
            // TryParse overload is case-sensitive and also accepts numeric text.
            if (valueComponents.Length > 1 && Enum.TryParse(valueComponents[1], out NotificationMethod notificationMethod))
            {
                return notificationMethod;
            }
            return null;
        }

        /// <summary>
        /// Parses the third underscore-separated part, after empty parts are dropped, as a push
        /// notification type. For example, "A_Push" yields null because it has only two parts.
        /// </summary>
        private PushNotificationType? GetPushNotificationType(string value)
        {
            // A generic way of exposing push notification type from value
            var valueComponents = value.Split(new[] { "_" }, StringSplitOptions.RemoveEmptyEntries);
            // As with the method parsing above, the match is case-sensitive and also accepts
            // numeric text.
            if (valueComponents.Length > 2 && Enum.TryParse(valueComponents[2], out PushNotificationType pushNotificationType))
            {
                return pushNotificationType;
            }
            return null;
        }
        #endregion
    }
}
