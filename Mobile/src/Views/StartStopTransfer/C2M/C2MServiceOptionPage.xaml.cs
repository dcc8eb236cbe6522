/*
 * Builds the service option page from compiled XAML, hides its navigation bar and hands the page
 * to the injected view model to bind itself.
 */
using Xamarin.Forms;

using Mobile.ViewModels.StartStopTransfer.C2M;
using Mobile.ViewModels.StartStopTransfer.Controls;
using Xamarin.Forms.Xaml;

namespace Mobile.Views.StartStopTransfer.C2M
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class C2MServiceOptionPage : ContentPage
    {
        public C2MServiceOptionPage(C2MServiceOptionPageViewModel vm)
        {
            // Runs first so the XAML-declared controls exist before the view model is bound to the
            // page.
            InitializeComponent();

            // PERMANENTLY hide nav bar on this page:
            NavigationPage.SetHasNavigationBar(this, false);
            vm.BindToPage(this);
        }
    }
}
