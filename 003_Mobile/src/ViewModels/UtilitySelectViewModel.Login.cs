using Mobile.Views;
using Xamarin.Forms;

namespace Mobile.ViewModels
{
    /// <summary>
    /// The route to the sign-in page. Out of the build until LoginPage and LoginViewModel compile;
    /// until then OpenLoginPage does nothing.
    /// </summary>
    public partial class UtilitySelectViewModel
    {
        partial void OpenLoginPage(int? selectedUtilityId)
        {
            Application.Current.MainPage = new CustomNavigationPage(new LoginPage(new LoginViewModel(selectedUtilityId)));
        }
    }
}
