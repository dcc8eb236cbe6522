/*
 * Builds a summary page without a navigation bar, then hands the page to its view model to bind.
 */
using Mobile.ViewModels.StartStopTransfer.GalvoNia;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views.StartStopTransfer.GalvoNia
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GalvoNiaRequestSummaryPage : ContentPage
    {
        public GalvoNiaRequestSummaryPage(GalvoNiaRequestSummaryPageViewModel vm)
        {
            InitializeComponent();
            NavigationPage.SetHasNavigationBar(this, false);

            // Runs after InitializeComponent, so the XAML content already exists when the view
            // model receives the page.
            vm.BindToPage(this);
        }
    }
}
