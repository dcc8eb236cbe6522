/*
 * Sets up a password-reset screen: loads its compiled XAML, hides the navigation bar, then passes
 * the page to the supplied view model for binding.
 */
using Mobile.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ResetPasswordPage : ContentPage
    {
        public ResetPasswordPage(ResetPasswordPageViewModel vm)
        {
            InitializeComponent();
            NavigationPage.SetHasNavigationBar(this, false);
            // Runs last, after the XAML content has been built.
            vm.BindToPage(this);
        }
    }
}
