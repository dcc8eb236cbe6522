using Mobile.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views
{
    /// <summary>
    /// The website tab: opens the utility's site in the browser.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LaunchWebPage : ContentPage
    {
        public LaunchWebPage(LaunchWebPageViewModel vm)
        {
            InitializeComponent();
            NavigationPage.SetHasNavigationBar(this, false);
            vm.BindToPage(this);
        }
    }
}
