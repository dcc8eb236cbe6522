/*
 * Code-behind for a full-screen Xamarin.Forms page: it builds the compiled XAML, hides the
 * navigation bar, then hands itself to the injected view model.
 */
using Mobile.ViewModels.StartStopTransfer.GalvoNia;
using Mobile.Views.StartStopTransfer.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views.StartStopTransfer.GalvoNia
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GalvoNiaServiceDatePage : ContentPage
    {
        public GalvoNiaServiceDatePage(GalvoNiaServiceDatePageViewModel vm)
        {
            InitializeComponent();
            NavigationPage.SetHasNavigationBar(this, false);
            // Runs after InitializeComponent, so the XAML-defined elements already exist when the
            // view model binds to the page.
            vm.BindToPage(this);
        }
    }
}
