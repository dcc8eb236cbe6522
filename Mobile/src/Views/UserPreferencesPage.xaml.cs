using Mobile.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class UserPreferencesPage
    {
        public UserPreferencesPage(UserPreferencesPageViewModel vm)
        {

            InitializeComponent();

            // Hide the Navigation bar since this is common navigation avenue for settings options like this
            NavigationPage.SetHasNavigationBar(this, false);

            // Called after InitializeComponent, so the page's XAML elements already exist when the
            // view model receives the page.
            vm.BindToPage(this);

        }

    }

}
