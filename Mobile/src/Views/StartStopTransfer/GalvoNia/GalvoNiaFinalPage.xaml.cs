/*
 * Builds a XAML-compiled page with its navigation bar hidden and passes the page to its view model
 * for binding.
 */
using Mobile.ViewModels.StartStopTransfer.GalvoNia;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views.StartStopTransfer.GalvoNia
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GalvoNiaFinalPage : ContentPage
    {
        public GalvoNiaFinalPage(GalvoNiaFinalPageViewModel vm)
        {
            InitializeComponent();

            NavigationPage.SetHasNavigationBar(this, false);

            // This runs after InitializeComponent, so the controls defined in XAML already exist
            // when the view model binds.
            vm.BindToPage(this);
        }
    }
}
