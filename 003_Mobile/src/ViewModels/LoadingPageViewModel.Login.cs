using System;
using Mobile.Views;
using Xamarin.Forms;

namespace Mobile.ViewModels
{
    /// <summary>
    /// The route to the sign-in page. Out of the build until LoginPage and LoginViewModel compile;
    /// until then OpenLoginPage does nothing.
    /// </summary>
    public partial class LoadingPageViewModel
    {
        async partial void OpenLoginPage(bool validateBioMetrics)
        {
            try
            {
                // The fingerprint sign-in starts as the page opens, before the page loads the kept
                // utility itself, and it needs the utility: load it first.
                if (validateBioMetrics)
                    await GlobalSettings.Instance.RefreshUtilityInfoAndSettings();

                Application.Current.MainPage = new CustomNavigationPage(new LoginPage(new LoginViewModel(), validateBioMetrics));
            }
            catch (Exception ex)
            {
                await DisplayAlert(ex);
            }
        }
    }
}
