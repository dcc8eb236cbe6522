/*
 * Builds a XAML-compiled content page, hides its navigation bar and passes the page to the
 * supplied view model to bind.
 */
using Mobile.ViewModels.StartStopTransfer.GalvoNia;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views.StartStopTransfer.GalvoNia
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GalvoNiaCustomerInfoPage : ContentPage
    {
        public GalvoNiaCustomerInfoPage(GalvoNiaCustomerInfoPageViewModel vm)
        {
            InitializeComponent();
            NavigationPage.SetHasNavigationBar(this, false);
            // A null view model throws here, after InitializeComponent has already loaded the
            // XAML.
            vm.BindToPage(this);
        }
    }
}
