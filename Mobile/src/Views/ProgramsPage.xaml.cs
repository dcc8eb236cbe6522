/*
 * Builds the programs page from its XAML, shows or hides the navigation bar according to the view
 * model, then passes the page to the view model's BindToPage.
 */
using Mobile.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProgramsPage : ContentPage
    {
        public ProgramsPage (ProgramsPageViewModel vm)
        {
            InitializeComponent ();
            NavigationPage.SetHasNavigationBar(this, vm.HasNavigationBar);
            vm.BindToPage(this);
        }
    }
}
