/*
 * Page code-behind that builds its compiled XAML, hides the navigation bar, then hands itself to
 * the injected view model.
 */
#nullable disable
using Mobile.ViewModels.StartStopTransfer;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views.StartStopTransfer
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StartStopTransferPage : ContentPage
    {
        public StartStopTransferPage(StartStopTransferPageViewModel vm)
        {
            InitializeComponent();
            NavigationPage.SetHasNavigationBar(this, false);
            // Called last, after the XAML elements exist, so the view model receives a fully built
            // page.
            vm.BindToPage(this);
        }
    }
}
