using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Microsoft.AppCenter.Crashes;
using Mobile.Helpers;
using Mobile.Models.Notification;
using Mobile.Services;
using Mobile.ViewModels.Base;
using Mobile.ViewModels.Items;
using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.Enumerations;
using ELLEDEX.Shared.DataModel.Enumerations.Notification;
using Syncfusion.DataSource.Extensions;
using Xamarin.Forms;

namespace Mobile.ViewModels
{
    public class AlertHistoryPageViewModel : ViewModelBase
    {
        public bool HasNavigationBar
        {
            get => Get(true);
            set => Set(value, retainValue: false);
        }
        public bool ExtraFooterPaddingIsVisible
        {
            get => Get(false);
            set => Set(value, retainValue: false);
        }
        public string Title
        {
            get => Get(default(string));
            set => Set(value, retainValue: false);
        }
        public bool OverlayIsVisible
        {
            get => Get(false);
            set => Set(value, retainValue: false);
        }
        public bool RefreshViewIsEnabled
        {
            get => Get(false);
            set => Set(value, retainValue: false);
        }
        public bool RefreshViewIsRefreshing
        {
            get => Get(false);
            set => Set(value, retainValue: false);
        }
        public ICommand RefreshViewCommand => new Command(async item => await RefreshViewCommandAsync());

        public string SearchResultDisplay
        {
            get => Get(default(string));
            set => Set(value, retainValue: false);
        }

        /// <summary>
        /// Filled from the history response in both the success and failure branches, and shown
        /// only when the message has non-whitespace text.
        /// </summary>
        public bool NotificationCenterMessageIsVisible
        {
            get => Get(false);
            set => Set(value, retainValue: false);
        }
        public string NotificationCenterMessage
        {
            get => Get(default(string));
            set => Set(value, retainValue: false);
        }

        public ObservableCollection<AlertHistoryItemViewModel> AlertHistoryItemsSource
        {
            get => Get(default(ObservableCollection<AlertHistoryItemViewModel>));
            set => Set(value, retainValue: false);
        }
        public AlertHistoryItemViewModel AlertHistoryItemSelected
        {
            get => Get(default(AlertHistoryItemViewModel));
            set => Set(value, retainValue: false);
        }
        /// <summary>
        /// Receives the tapped row and opens its HTML body in the web view overlay.
        /// </summary>
        public ICommand AlertHistoryItemTappedCommand => new Command<AlertHistoryItemViewModel>(async item => await AlertHistoryItemTappedCommandAsync(item));

        /// <summary>
        /// The visibility and the source of the overlay web view are set together on tap and
        /// cleared together on dismiss.
        /// </summary>
        public bool AlertHistoryItemBodyWebViewIsVisible
        {
            get => Get(false);
            set => Set(value, retainValue: false);
        }
        public HtmlWebViewSource AlertHistoryItemBodyHtmlWebViewSource
        {
            get => Get(default(HtmlWebViewSource));
            set => Set(value, retainValue: false);
        }
        /// <summary>
        /// Binds the navigating and navigated events of the body web view; the navigating handler
        /// decides which loads may proceed.
        /// </summary>
        public ICommand AlertHistoryItemBodyWebViewNavigatingCommand => new Command<WebNavigatingEventArgs>(async item => await AlertHistoryItemBodyWebViewNavigatingCommandAsync(item));
        public ICommand AlertHistoryItemBodyWebViewNavigatedCommand => new Command<WebNavigatedEventArgs>(async item => await AlertHistoryItemBodyWebViewNavigatedCommandAsync(item));
        public ICommand AlertHistoryItemBodyWebViewDismissTappedCommand => new Command(async item => await AlertHistoryItemBodyWebViewDismissTappedCommandAsync());

        /// <summary>
        /// Set by the first RefreshPage call; after that only a forced refresh re-enters the setup
        /// branch, which turns on pull-to-refresh.
        /// </summary>
        private bool _alreadyRun;
        private readonly ResourceAPI _resourceApi;
        /// <summary>
        /// May be null; the Key is read through null-conditional access and cast to string for both
        /// the title and the result count line.
        /// </summary>
        private readonly GroupResult _groupItem;

        public AlertHistoryPageViewModel(GroupResult groupItem)
        {
            _resourceApi = new ResourceAPI(GlobalSettings.Instance.UserToken);
            _groupItem = groupItem;
            // With a null group the format argument is null, which string.Format renders as empty
            // text.
            Title = string.Format(Resource.Mobile_AlertHistoryPage_Title, (string)_groupItem?.Key);
        }

        /// <summary>
        /// This is an async void handler, so failures are caught and shown here, and the overlay
        /// and busy flag are cleared in finally even on error. After the first time it skips the
        /// setup branch, but it still refetches the history.
        /// </summary>
        protected override async void OnAppearing(object sender, EventArgs e)
        {
            try
            {
                OverlayIsVisible = true;
                IsBusy = true;

                //refresh the page
                await RefreshPage(forceRebuildItems: false);
            }
            catch (Exception ex)
            {
                await DisplayAlert(ex);
            }
            finally
            {
                IsBusy = false;
                OverlayIsVisible = false;
            }
        }

        /// <summary>
        /// Passed to every row view model as its expand callback; it only raises and lowers IsBusy.
        /// </summary>
        private async Task AlertHistoryItemViewModel_ExpandTappedAsync(AlertHistoryItemViewModel itemVm)
        {
            try
            {
                IsBusy = true;
                //nothing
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

        private async Task RefreshViewCommandAsync()
        {
            try
            {
                await RefreshPage(forceRebuildItems: true);
            }
            catch (Exception ex)
            {
                await DisplayAlert(ex);
            }
            finally
            {
                // Stops the refresh spinner whether the reload succeeded or failed.
                RefreshViewIsRefreshing = false;
            }
        }

        private async Task AlertHistoryItemTappedCommandAsync(AlertHistoryItemViewModel itemVm)
        {
            try
            {
                IsBusy = true;

                AlertHistoryItemSelected = null;

                AlertHistoryItemBodyWebViewIsVisible = true;
                // Shows the body stored on the row at refresh time; no request is made when a row
                // is tapped.
                AlertHistoryItemBodyHtmlWebViewSource = new HtmlWebViewSource
                {
                    Html = itemVm.BodyHtml
                };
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

        private Task AlertHistoryItemBodyWebViewNavigatingCommandAsync(WebNavigatingEventArgs args)
        {
            try
            {
                IsBusy = true;

                if (args.Url?.StartsWith("file://") == true)
                {
                    // Always allow when just opening the webview
                }
                else
                {
                    args.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                // Errors here are reported to App Center Crashes with captured user information
                // instead of an alert, and the method completes synchronously with
                // Task.CompletedTask.
                Crashes.TrackError(ex, CrashHelper.CaptureUserInformation());
            }
            finally
            {
                IsBusy = false;
            }

            return Task.CompletedTask;
        }

        /// <summary>
        /// Only toggles IsBusy, and returns a completed task so the command wrapper can await it.
        /// </summary>
        private Task AlertHistoryItemBodyWebViewNavigatedCommandAsync(WebNavigatedEventArgs args)
        {
            try
            {
                IsBusy = true;
            }
            catch (Exception ex)
            {
                Crashes.TrackError(ex, CrashHelper.CaptureUserInformation());
            }
            finally
            {
                IsBusy = false;
            }

            return Task.CompletedTask;
        }
        private async Task AlertHistoryItemBodyWebViewDismissTappedCommandAsync()
        {
            try
            {
                IsBusy = true;

                AlertHistoryItemBodyWebViewIsVisible = false;
                // Hides the overlay and releases the last body's HTML.
                AlertHistoryItemBodyHtmlWebViewSource = null;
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

        private async Task RefreshPage(bool forceRebuildItems = false)
        {
            // Both branches fall through to the fetch below, so every call reloads the history.
            // The else branch, taken on the first call or when forced, only marks the flag and
            // enables pull-to-refresh.
            if (_alreadyRun && !forceRebuildItems)
            {
                // do that which is non destructive to the items
            }
            else
            {
                // do that which is destructive to the items
                _alreadyRun = true;

                RefreshViewIsEnabled = true;
            }

            CommunicationSetting communicationSetting = null;
            // Only the first item of the group is read, because the loop breaks after one cast.
            // With an empty group both values below end up null, the switch takes the default
            // branch, and the request carries a null NotificationType.
            foreach (var item in _groupItem?.Items)
            {
                communicationSetting = (CommunicationSetting)item;
                break;
            }

            var notificationType = communicationSetting?.NotificationType;
            // The category is read from the NotificationCategoryTypeAttribute on the notification
            // type; the null-conditional chain yields null when there is no setting.
            var notificationCategoryType = communicationSetting?.NotificationType.GetAttribute<NotificationCategoryTypeAttribute>().NotificationCategoryType;

            var alertHistoryRequest = default(AlertHistoryRequest);

            // For System (the email and push alerts) the request filters by category, so every type
            // in that category comes back. Any other category filters by the single notification type.
            switch (notificationCategoryType)
            {
                case NotificationCategoryType.System:
                    //special request condition which typically means these are all the Email and Push notifications... phonecalls and sms are excluded...
                    alertHistoryRequest = new AlertHistoryRequest
                    {
                        NotificationCategoryType = notificationCategoryType
                    };
                    break;

                default:
                    alertHistoryRequest = new AlertHistoryRequest
                    {
                        NotificationType = notificationType
                    };
                    break;
            }

            var alertHistoryResponse = await _resourceApi.GetAlertHistory(alertHistoryRequest);
            // Only a Success status builds rows; every other status goes to the error branch
            // below.
            if (alertHistoryResponse.Status == AlertHistoryResponseStatus.Success)
            {
                // Each row gets the expand callback. Delivery and Failure are nullable: their
                // visibility flags follow HasValue and their text is null when absent, so a
                // delivered alert with no failure shows only the delivered line. The glyph checks
                // push first, then SMS, and otherwise uses the remaining glyph. ToDisplay shows
                // the phone number for SMS and the To address otherwise.
                var alertHistoryItemsSource = alertHistoryResponse.AlertHistoryItems.Select(x => new AlertHistoryItemViewModel(AlertHistoryItemViewModel_ExpandTappedAsync)
                {
                    DeliveryDisplayIsVisible = x.Delivery.HasValue,
                    DeliveryDisplay = x.Delivery.HasValue ? string.Format(Resource.Mobile_AlertHistoryPageViewModel_AlertHistoryItem_DeliveredDisplay, x.Delivery) : null,
                    FailureDisplayIsVisible = x.Failure.HasValue,
                    FailureDisplay = x.Failure.HasValue ? string.Format(Resource.Mobile_AlertHistoryPageViewModel_AlertHistoryItem_FailureDisplay, x.Failure, x.FailureReason) : null,
                    IconCode = x.IsPush ? "\uF3CD" : x.IsSms ? "\uF4AD" : "\uF0E0",
                    ToDisplay = x.IsSms ? x.PhoneNumber : x.To,
                    SubjectDisplay = x.Subject,
                    PremiseDisplay = x.Premise,
                    SentDateDisplay = x.SentDate.ToString(),
                    BodyHtml = x.Body
                }).ToList();

                NotificationCenterMessageIsVisible = !string.IsNullOrWhiteSpace(alertHistoryResponse.NotificationCenterMessage);
                NotificationCenterMessage = alertHistoryResponse.NotificationCenterMessage;

                // The list is materialised first, so Count matches exactly the rows shown. The
                // format names what was searched (the group) before the count.
                SearchResultDisplay = string.Format(Resource.Mobile_AlertHistoryPageViewModel_SearchResultDisplayFormat, (string)_groupItem?.Key, alertHistoryItemsSource.Count);
                // Replacing the collection rather than adding to it means a reload shows only the
                // latest response.
                AlertHistoryItemsSource = new ObservableCollection<AlertHistoryItemViewModel>(alertHistoryItemsSource);
            }
            else
            {
                NotificationCenterMessageIsVisible = !string.IsNullOrWhiteSpace(alertHistoryResponse.NotificationCenterMessage);
                NotificationCenterMessage = alertHistoryResponse.NotificationCenterMessage;
                // On failure the result line shows the error message with its status, and the list
                // is replaced by an empty one so rows from an earlier load are not left on screen.
                SearchResultDisplay = $"{alertHistoryResponse.ErrorMessage} ({alertHistoryResponse.Status})";
                AlertHistoryItemsSource = new ObservableCollection<AlertHistoryItemViewModel>();
            }
        }
    }
}
