using System;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Input;
using Mobile.Helpers;
using Mobile.ViewModels.Base;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Mobile.ViewModels
{
    /// <summary>
    /// The website tab: each time it shows, the utility's site opens in the browser, signed in with
    /// the user's token (as the side menu's browser entry does); the button opens it again.
    /// </summary>
    public class LaunchWebPageViewModel : ViewModelBase
    {
        public string WebsiteUrl => GlobalSettings.Instance.Utility?.Url;

        public ICommand LaunchMobileSiteCommand => new Command(async () => await LaunchMobileSiteAsync());

        protected override async void OnAppearing(object sender, EventArgs e)
        {
            await LaunchMobileSiteAsync();
        }

        async Task LaunchMobileSiteAsync()
        {
            try
            {
                IsBusy = true;

                // The token is URL-encoded so characters such as '+', '/' and '=' survive the query string.
                var accessToken = GlobalSettings.Instance.UserToken?.AccessToken;
                await Browser.OpenAsync($"https://{GlobalSettings.Instance.Utility.Url}/Authentication/Mobile?token={WebUtility.UrlEncode(accessToken)}",
                    BrowserHelper.DefaultBrowserLaunchOptions());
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
    }
}
