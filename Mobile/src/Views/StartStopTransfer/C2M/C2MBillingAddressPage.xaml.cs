/*
 * Creates a compiled-XAML page with its navigation bar hidden and passes it to the supplied view
 * model through BindToPage.
 */
using Mobile.ViewModels.StartStopTransfer.C2M;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views.StartStopTransfer.C2M
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class C2MBillingAddressPage : ContentPage
    {
        public C2MBillingAddressPage(C2MBillingAddressPageViewModel vm)
        {
	        this.InitializeComponent();
	        NavigationPage.SetHasNavigationBar(this, false);

			// Called after InitializeComponent, so the controls declared in XAML already exist
			// when the view model receives the page.
			vm.BindToPage(this);
		}
    }
}
