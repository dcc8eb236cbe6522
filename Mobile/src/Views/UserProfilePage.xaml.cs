/*
 * Compiled XAML page that takes its view model through the constructor and passes itself to it.
 */
using Mobile.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class UserProfilePage : ContentPage
    {
        public UserProfilePage(UserProfilePageViewModel vm)
        {
            InitializeComponent();
            // Called after InitializeComponent, so the page's XAML elements already exist when the
            // view model receives it.
            vm.BindToPage(this);
        }
    }
}
