/*
 * Code-behind for a XAML page that hides its navigation bar and hands itself to the view model
 * given to the constructor.
 */
using Mobile.ViewModels.StartStopTransfer.GalvoNia;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views.StartStopTransfer.GalvoNia
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GalvoNiaServiceOptionPage : ContentPage
    {
        public GalvoNiaServiceOptionPage(GalvoNiaServiceOptionPageViewModel vm)
        {
            InitializeComponent();
            NavigationPage.SetHasNavigationBar(this, false);
            // Called last, so the view model gets the page with its XAML content already loaded.
            vm.BindToPage(this);
        }
    }
}
