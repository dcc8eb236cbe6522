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
        partial void OpenLoginPage(bool validateBioMetrics)
        {
            Application.Current.MainPage = new CustomNavigationPage(new LoginPage(new LoginViewModel(), validateBioMetrics));
        }
    }
}
