/*
 * Sets up a compiled XAML page with no navigation bar and hands it to the injected view model for
 * binding.
 */
using Mobile.ViewModels.StartStopTransfer.C2M;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views.StartStopTransfer.C2M
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class C2MSummaryPage : ContentPage
    {
        public C2MSummaryPage(C2MSummaryPageViewModel vm)
        {
            InitializeComponent();
            NavigationPage.SetHasNavigationBar(this, false);
            // Called after InitializeComponent, so the page's XAML-built elements already exist.
            vm.BindToPage(this);
        }
    }
}
