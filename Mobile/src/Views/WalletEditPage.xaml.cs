/*
 * Page whose XAML is compiled; the constructor builds the layout, then hands the page to the
 * supplied view model.
 */
using Mobile.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class WalletEditPage : ContentPage
	{
		public WalletEditPage (WalletEditPageViewModel vm)
		{
			InitializeComponent ();
            // Runs after InitializeComponent, so the XAML-defined content already exists when the
            // view model binds.
            vm.BindToPage(this);
		}
	}
}
