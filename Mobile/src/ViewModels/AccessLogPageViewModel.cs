using Mobile.Models.User;
using Mobile.Services;
using Mobile.ViewModels.Base;
using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.Enumerations.User;
using ELLEDEX.Shared.DataModel.Contracts.User;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace Mobile.ViewModels
{
    /// <seealso cref="Mobile.ViewModels.Base.ViewModelBase" />
    public class AccessLogPageViewModel : ViewModelBase
    {
        #region ResourceApi

        /// <summary>
        /// The resource API
        /// </summary>
        private readonly ResourceAPI _resourceApi;

        #endregion

        #region Refreshing

        /// <summary>
        /// Validate  that refresh can work
        /// </summary>
        /// <value><c>null</c> if [refresh view is enabled] contains no value, <c>true</c> if [refresh view is enabled]; otherwise, <c>false</c>.</value>
        public bool RefreshViewIsEnabled
        {
            get => Get(false);
            set => Set(value);
        }

        /// <summary>
        /// Booleen property that tells the view if it's refreshing
        /// </summary>
        /// <value><c>null</c> if [refresh view is refreshing] contains no value, <c>true</c> if [refresh view is refreshing]; otherwise, <c>false</c>.</value>
        public bool RefreshViewIsRefreshing
        {
            get => Get(false);
            set => Set(value);
        }

        /// <summary>
        /// Refresh view command
        /// </summary>
        /// <value>The refresh view command.</value>
        public ICommand RefreshViewCommand =>
            new Command(async item=> await RefreshViewCommandAsync());

        #endregion

        #region Page Title

        /// <summary>
        /// page title string
        /// </summary>
        /// <value>The page title.</value>
        public string PageTitle
        {
            get => Get(Resource.Account_ActivityLogTable_Access_Log);
            set => Set(value);
        }

        #endregion

        private bool _alreadyRun = false;

        /// <summary>
        /// private accessLogitemsList
        /// </summary>
        private List<IUserActivityLogItem> _userActivities =
            new List<IUserActivityLogItem>();

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="AccessLogPageViewModel"/> class.
        /// </summary>
        public AccessLogPageViewModel()
        {
            // The user token is read once, at construction.
            _resourceApi = new ResourceAPI(GlobalSettings.Instance.UserToken);
        }

        #endregion

        #region View Overrides

        /// <summary>
        /// Called when [appearing].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        protected override async void OnAppearing(object sender, EventArgs e)
        {
            // OnAppearing is async void, so an exception escaping here would go to the
            // synchronization context rather than to any caller. It is caught and shown as an
            // alert instead.
            await WrapAsync(async () =>
            {
                try
                {
                    await RefreshPage();
                }
                catch (Exception ex)
                {
                    await DisplayAlert(ex);
                }
            });
        }

        #endregion

        public List<IUserActivityLogItem> UserActivities
        {
            get { return _userActivities; }
            // A whole new list must be assigned to update the view. List raises no change events
            // of its own, so only this setter notifies, and it notifies even when the same list is
            // assigned again.
            set
            {
                _userActivities = value;
                OnPropertyChanged(nameof(UserActivities));
            }
        }

        /// <summary>
        /// Refreshes the page.
        /// </summary>
        /// <returns>Task.</returns>
        private async Task RefreshPage()
        {
            // Only the first call fetches until a pull to refresh clears the flag. The flag is set
            // before the await, so a second call arriving while the fetch is pending returns at
            // once rather than starting another.
            if (!_alreadyRun)
            {
                _alreadyRun = true;
                var response = await _resourceApi.GetUserActivityLog(0, 100);
                // On any status other than Valid, UserActivities keeps its current list and no
                // property change is raised.
                if (response.Status == UserResponseStatus.Success)
                    UserActivities = response.UserActivityLogItems;
            }
        }

        /// <summary>
        /// Refreshing command
        /// </summary>
        private async Task RefreshViewCommandAsync()
        {
            try
            {
                _alreadyRun = false;
                await RefreshPage();
            }
            catch (Exception ex)
            {
                await DisplayAlert(ex);
            }
            finally
            {
                // Runs even when the fetch throws or is skipped, so the refresh indicator always
                // stops.
                RefreshViewIsRefreshing = false;
            }

        }
    }
}
