/*
 * Builds a page from its compiled XAML, hides the navigation bar, and then passes the page to the
 * supplied view model to bind to it.
 */
using Mobile.ViewModels.StartStopTransfer.C2M;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views.StartStopTransfer.C2M
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class C2MCustomerInfoPage : ContentPage
    {
        public C2MCustomerInfoPage(C2MCustomerInfoPageViewModel vm)
        {
            InitializeComponent();
            NavigationPage.SetHasNavigationBar(this, false);
            vm.BindToPage(this);
        }
    }
}
