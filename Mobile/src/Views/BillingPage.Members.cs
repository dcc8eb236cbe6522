using System;
using System.Threading.Tasks;
using ELLEDEX.Globalization.Resources;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using Mobile.Helpers;
using Xamarin.Forms;

namespace Mobile.Views
{
    /// <summary>
    /// The page helpers BillingPage calls: its theme colours, its analytics event, and running its
    /// loads with any failure shown as the billing page load problem.
    /// </summary>
    public partial class BillingPage
    {
        private void SetAppThemePageStyling()
        {
            this.SetAppThemeColor(BackgroundColorProperty,
                (Color)Application.Current.Resources["LightPrimaryBackgroundColor"],
                (Color)Application.Current.Resources["DarkPrimaryBackgroundColor"]);
        }

        private void LogAnalyticsBox(string analyticEvent)
        {
            Analytics.TrackEvent(analyticEvent);
        }

        private async Task SafeExecution(Func<Task> action)
        {
            try
            {
                await action();
            }
            catch (Exception ex)
            {
                Crashes.TrackError(ex, CrashHelper.CaptureUserInformation());
                await DisplayAlert(Resource.Mobile_BillingPageViewModel_BillingPageLoadProblem, ex.Message, Resource.Global_Button_OK_Uppercase);
            }
        }
    }
}
