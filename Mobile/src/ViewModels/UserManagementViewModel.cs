/*
 * Backs a user management screen with two tabs: one lists registered users and one lists secondary
 * users. Tab titles, column headers and the page title are set from localized resources once, in
 * the constructor. Appearing or a pull-to-refresh both go through RefreshPage, which downloads
 * both lists through the resource API and replaces the bound collections. The two switch commands
 * only set the pair of visibility flags and load nothing. Failures are caught and shown as an
 * alert, not rethrown.
 */
using System;
using System.Linq;
using System.Windows.Input;
using Mobile.Models.User;
using Mobile.ViewModels.Base;
using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.Contracts.User;
using Xamarin.Forms;

namespace Mobile.ViewModels
{
    public class UserManagementViewModel : ViewModelBase
    {
        /// <summary>
        /// Created once with the user token GlobalSettings holds at construction, so every later
        /// download uses that token.
        /// </summary>
        private Services.ResourceAPI _resourceApi;

        public string RegisteredUsersTabTitle
        {
            get => Get<string>();
            set => Set(value);
        }

        public string SecondaryUsersTabTitle
        {
            get => Get<string>();
            set => Set(value);
        }

        public string EmailAddressHeaderTitle
        {
            get => Get<string>();
            set => Set(value);
        }

        public string RegistrationDateHeaderTitle
        {
            get => Get<string>();
            set => Set(value);
        }

        public string LastLoginHeaderTitle
        {
            get => Get<string>();
            set => Set(value);
        }

        public string TitleText
        {
            get => Get<string>();
            set => Set(value);
        }

        public bool RefreshViewIsEnabled
        {
            get => Get<bool>();
            set => Set(value);
        }

        public bool RefreshViewIsRefreshing
        {
            get => Get<bool>();
            set => Set(value);
        }

        public bool OverlayIsVisible
        {
            get => Get<bool>();
            set => Set(value);
        }

        /// <summary>
        /// The true passed to Get sets this property's initial value, which makes registered users
        /// the list shown before any switch command runs.
        /// </summary>
        public bool ShowRegisteredUsers
        {
            get => Get<bool>(true);
            set => Set(value);
        }

        public bool ShowSecondaryUsers
        {
            get => Get<bool>();
            set => Set(value);
        }

        public System.Collections.ObjectModel.ObservableCollection<RegisteredUserInfo> RegisteredUsers
        {
            get => Get<System.Collections.ObjectModel.ObservableCollection<RegisteredUserInfo>>();
            set => Set(value);
        }

        public System.Collections.ObjectModel.ObservableCollection<UserMeterGroupItem> SecondaryUsers
        {
            get => Get<System.Collections.ObjectModel.ObservableCollection<UserMeterGroupItem>>();
            set => Set(value);
        }

        /// <summary>
        /// Each read of these properties builds a new Command instance. The refresh command ignores
        /// its parameter.
        /// </summary>
        public ICommand RefreshViewCommand => new Command<object>(async item => await RefreshViewCommandAsync());
        public ICommand SwitchToRegisteredUsersCommand => new Command(async () => await SwitchToRegisteredUsersAsync());
        public ICommand SwitchToSecondaryUsersCommand => new Command(async () => await SwitchToSecondaryUsersAsync());

        public UserManagementViewModel()
        {
            _resourceApi = new Services.ResourceAPI(GlobalSettings.Instance.UserToken);
            RegisteredUsersTabTitle = Resource.Mobile_UserManagementPage_RegisteredUsers;
            SecondaryUsersTabTitle = Resource.Mobile_UserManagementPage_SecondaryUsers;
            EmailAddressHeaderTitle = Resource.Mobile_UserManagementPage_EmailAddress;
            RegistrationDateHeaderTitle = Resource.Mobile_UserManagementPage_RegistrationDate;
            LastLoginHeaderTitle = Resource.Mobile_UserManagementPage_LastLogin;
            TitleText = Resource.Mobile_UserManagementPage_TitleText;
        }

        /// <summary>
        /// Because the method is async void, no caller can observe its exceptions, so they are
        /// caught and shown here. The finally block clears the overlay and busy flags even when the
        /// refresh fails.
        /// </summary>
        protected override async void OnAppearing(object sender, EventArgs e)
        {
            try
            {
                IsBusy = true;
                OverlayIsVisible = true;
                await System.Threading.Tasks.Task.Delay(10); // Need this for slower devices
                await RefreshPage();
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

        private async System.Threading.Tasks.Task RefreshViewCommandAsync()
        {
            try
            {
                await RefreshPage();
            }
            catch (Exception ex)
            {
                await DisplayAlert(ex);
            }
            finally
            {
                // Cleared in finally so the refreshing indicator stops whether the download
                // succeeds or throws.
                RefreshViewIsRefreshing = false;
            }
        }

        private async System.Threading.Tasks.Task SwitchToRegisteredUsersAsync()
        {
            try
            {
                // IsBusy is true only for the span of two synchronous assignments. The flags are
                // set in pairs so that one list is shown and the other hidden.
                IsBusy = true;
                ShowRegisteredUsers = true;
                ShowSecondaryUsers = false;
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

        private async System.Threading.Tasks.Task SwitchToSecondaryUsersAsync()
        {
            try
            {
                IsBusy = true;
                ShowRegisteredUsers = false;
                ShowSecondaryUsers = true;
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
        /// Shared by the appearing handler and the refresh command, so both paths load the same
        /// data.
        /// </summary>
        private async System.Threading.Tasks.Task RefreshPage()
        {
            await DownloadDataAsync();
        }

        /// <summary>
        /// Secondary users are fetched before registered users. If the second call throws,
        /// SecondaryUsers already holds the new list while RegisteredUsers keeps its previous one.
        /// Each list is replaced with a new collection through its setter rather than being cleared
        /// and refilled.
        /// </summary>
        private async System.Threading.Tasks.Task DownloadDataAsync()
        {
            var secondaryUserResponse = await _resourceApi.GetSecondaryUsers();
            // The as cast turns any element that is not a UserMeterGroupItem into null instead of
            // throwing, so the collection can hold null entries. The same applies to
            // RegisteredUserInfo below.
            SecondaryUsers = new System.Collections.ObjectModel.ObservableCollection<UserMeterGroupItem>(secondaryUserResponse.UserMeterGroupItems.Select(
                user => user as UserMeterGroupItem));

            var registeredUserResponse = await _resourceApi.GetRegisteredUsers();
            RegisteredUsers = new System.Collections.ObjectModel.ObservableCollection<RegisteredUserInfo>(registeredUserResponse.RegisteredUsers.Select(
                user => user as RegisteredUserInfo));
        }
    }
}
