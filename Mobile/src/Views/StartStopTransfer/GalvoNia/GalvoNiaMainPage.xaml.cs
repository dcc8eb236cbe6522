/*
 * Builds the page from its XAML, hides the navigation bar, then passes the page to the view
 * model's BindToPage.
 */
using Mobile.ViewModels.StartStopTransfer.GalvoNia;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;

namespace Mobile.Views.StartStopTransfer.GalvoNia
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GalvoNiaMainPage : ContentPage
	{
        public GalvoNiaMainPage(GalvoNiaMainPageViewModel vm)
        {
            InitializeComponent();

            NavigationPage.SetHasNavigationBar(this, false);

            // Runs after InitializeComponent, so the controls declared in XAML already exist when
            // the view model receives the page.
            vm.BindToPage(this);
        }
    }
}
