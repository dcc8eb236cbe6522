/*
 * Shows the utility banner text from global settings unless the user has dismissed that same text.
 * Closing stores the current text in SecureStorage and sends a message whose subscribers hide the
 * banner. RefreshView compares the stored text with the current one.
 */
using Xamarin.Forms;
using Xamarin.Essentials;
using Mobile.Services;
using ELLEDEX.Globalization.Resources;
using System;
using System.Threading.Tasks;
using System.Windows.Input;

namespace Mobile.ViewModels.Controls
{
    public class UtilityBannerViewModel :  Base.ExtendedBindableObject
    {
        /* GENERAL */
        public bool IsBusy { get { return Get(false); } set { Set(value); } }

        public UtilityBannerViewModel()
        {
            // The subscription accepts messages from any UtilityBannerViewModel sender, so closing
            // one banner hides every subscribed instance.
            MessagingCenter.Subscribe<UtilityBannerViewModel>(this, "UtilityBannerClosed", async (x) => await UtilityBannerClose(), null);
        }
        public ICommand UtilityLoginCloseBannerCommand { get { return new Command(async () => await UtilityLoginCloseBannerCommandAsync()); } }
        private async Task UtilityLoginCloseBannerCommandAsync()
        {
            try
            {
                IsBusy = true;

                // Storing the text rather than a flag lets a new banner text show again on the
                // next refresh.
                await SecureStorage.SetAsync("utility_banner", UtilityBanner);
                MessagingCenter.Send(this, "UtilityBannerClosed");
            }
            catch (Exception ex)
            {
                // Any failure here, including from SecureStorage, is shown as an alert, and the
                // finally block still clears IsBusy.
                await Application.Current.MainPage.DisplayAlert("", ex.Message, Resource.Global_Button_Ok);
            }
            finally
            {
                IsBusy = false;
            }
        }


        /* UtilityBannerIsVisible */
        public bool UtilityBannerIsVisible { get { return Get(false); } set { Set(value); } }
        public string UtilityBanner { get { return Get<string>(); } set { Set(value); } }

        public Task UtilityBannerClose()
        {
            this.UtilityBannerIsVisible = false;
            return Task.CompletedTask;
        }

        public async Task RefreshView()
        {
            UtilityBanner = GlobalSettings.Instance.UtilitySettings?.UtilityBanner;

            var storedUtilityBanner = await SecureStorage.GetAsync("utility_banner");

            if (!string.IsNullOrEmpty(storedUtilityBanner))
            {
                UtilityBannerIsVisible = storedUtilityBanner != UtilityBanner;
            }
            else
            {
                UtilityBannerIsVisible = true;
            }

            // A blank banner text hides the banner whatever the stored value decided.
            if (string.IsNullOrWhiteSpace(UtilityBanner))
            {
                UtilityBannerIsVisible = false;
            }
        }
    }
}
