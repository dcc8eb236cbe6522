/*
 * Code-behind that loads the page's compiled XAML, hides its navigation bar, and passes the page
 * to the injected view model.
 */
using Mobile.ViewModels.StartStopTransfer.C2M;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views.StartStopTransfer.C2M
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class C2MServiceDatePage : ContentPage
    {
        public C2MServiceDatePage(C2MServiceDatePageViewModel vm)
        {
            InitializeComponent();
            NavigationPage.SetHasNavigationBar(this, false);
            // Called after InitializeComponent, so the page's XAML elements already exist when the
            // view model receives it.
            vm.BindToPage(this);
        }
    }
}
