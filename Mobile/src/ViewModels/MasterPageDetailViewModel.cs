/*
 * Drives the title bar of a master-detail page. The constructor creates a ResourceAPI with the
 * stored user token and a title bar view model that is given UserButtonTappedAsync as a callback.
 * On appearing, RefreshPage fetches the user and, for CSR users, shows a status button whose text
 * says whether impersonation is active. Tapping the user button fetches the user again and either
 * offers to stop impersonation, which is announced through MessagingCenter, or shows the CSR's
 * email address. Both handlers set IsBusy while they work and report exceptions through
 * DisplayAlert.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AppCenter.Analytics;
using ELLEDEX.Globalization.Resources;
using Mobile.Helpers;
using Mobile.Models;
using Mobile.Services;
using Mobile.ViewModels.Base;
using Mobile.ViewModels.Controls;
using Xamarin.Forms;

namespace Mobile.ViewModels
{
    public class MasterPageDetailViewModel : ViewModelBase
    {
        readonly ResourceAPI _resourceApi;

        /// <summary>
        /// Lets RefreshPage set up the title bar only on the first appearance, unless
        /// forceInitialize is passed.
        /// </summary>
        private bool _alreadyRun = false;

        public MasterPageDetailViewModel()
        {
            _resourceApi = new ResourceAPI(GlobalSettings.Instance.UserToken);
            // UserButtonTappedAsync is handed to the title bar view model as a callback.
            NavigationTitleBarVm = new NavigationTitleBarViewModel(true, null, UserButtonTappedAsync);
        }

        public NavigationTitleBarViewModel NavigationTitleBarVm { get; set; }

        /// <summary>
        /// Exceptions are caught here because an async void method returns no task that a caller
        /// could observe.
        /// </summary>
        protected override async void OnAppearing(object sender, EventArgs e)
        {
            try
            {
                IsBusy = true;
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

        private async Task UserButtonTappedAsync()
        {
            try
            {
                IsBusy = true;

                //We only need to respond if this is a CSR use
                var userInfo = await _resourceApi.GetUserAsync();
                // Users who are not CSRs get no response to the tap.
                if (userInfo.IsCsr())
                {
                    //If this is a CSR in impersonation mode, prompt to close impersonation mode
                    if (ImpersonationHelper.IsImpersonatingUser() || ImpersonationHelper.IsImpersonatingConsumerWithoutUser())
                    {
                        var promptTitle = Resource.Mobile_NavigationTitleBarVm_UserButtonTapped_Impersonation_PromptTitle;

                        // Consumer-without-user impersonation takes precedence and shows that
                        // consumer's name; otherwise the impersonated user's email is shown. A
                        // null name or email becomes empty, and the second format argument inserts
                        // a blank line.
                        var promptMessage = ImpersonationHelper.IsImpersonatingConsumerWithoutUser() ?
                            string.Format(Resource.Mobile_NavigationTitleBarVm_UserButtonTapped_ImpersonatedConsumerWithoutUser_PromptMessage, userInfo.ImpersonatedConsumerWithoutUser.FullName ?? "", Environment.NewLine + Environment.NewLine) :
                            string.Format(Resource.Mobile_NavigationTitleBarVm_UserButtonTapped_ImpersonatedUser_PromptMessage, userInfo.ImpersonatedUser.EmailAddress ?? "", Environment.NewLine + Environment.NewLine);

                        var actionChosenOk = await DisplayAlert(promptTitle, promptMessage, Resource.Global_Button_OK_Uppercase, Resource.Global_Button_Cancel);

                        if (actionChosenOk)
                        {
                            // Only broadcasts the request with this view model as sender; the
                            // actual stop is left to any subscriber.
                            MessagingCenter.Send<MasterPageDetailViewModel>(this, "ImpersonationFlowStopRequested");
                        }
                        else
                        {
                            // action was cancelled
                        }

                    }
                    else
                    {
                        //Otherwise just prompt with their email address in an informational dialog
                        await DisplayAlert(Resource.Mobile_NavigationTitleBarVm_UserButtonTapped_Csr_PromptTitle, string.Format(Resource.Mobile_NavigationTitleBarVm_UserButtonTapped_Csr_PromptMessage, userInfo.EmailAddress ?? ""), Resource.Global_Button_OK_Uppercase);
                    }
                }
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

        private async Task RefreshPage(bool forceInitialize = false)
        {
            // The first appearance runs because _alreadyRun starts false; later appearances skip
            // the body unless forceInitialize is true.
            if (!_alreadyRun || forceInitialize)
            {
                // Set before the await, so an appearance during the fetch does not start a second
                // run; if the fetch throws, later appearances do not retry unless forced.
                _alreadyRun = true;

                // start off by checking if the user is a CSR and display the user status button
                var userInfo = await _resourceApi.GetUserAsync();
                // The null-conditional check treats a missing user as a non-CSR, which hides the
                // button.
                if (userInfo?.IsCsr() == true)
                {
                    NavigationTitleBarVm.UserStatusButtonIsVisible = true;
                    // The background colour comes from the app resource "UtilityPrimaryColor",
                    // read as a hex string.
                    NavigationTitleBarVm.UserStatusButtonBackgroundColor = Color.FromHex(ResourceHelper.GetResource<string>("UtilityPrimaryColor"));
                    NavigationTitleBarVm.UserStatusButtonTextColor = Color.White;

                    if (ImpersonationHelper.IsImpersonatingUser() || ImpersonationHelper.IsImpersonatingConsumerWithoutUser())
                    {
                        NavigationTitleBarVm.UserStatusButtonText = Resource.Mobile_NavigationTitleBarVm_UserStatusButtonText_Impersonating;
                    }
                    else
                    {
                        NavigationTitleBarVm.UserStatusButtonText = Resource.Mobile_NavigationTitleBarVm_UserStatusButtonText_CSR;
                    }
                }
                else
                {
                    NavigationTitleBarVm.UserStatusButtonIsVisible = false;
                }
            }
        }
    }
}
