/*
 * Creates a page from compiled XAML, hides its navigation bar, and passes the page to the supplied
 * view model to bind.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using P42.Utils;
using Mobile.ViewModels;
using Syncfusion.SfListView.XForms;
using ELLEDEX.Shared.DataModel;
using Syncfusion.SfNumericTextBox.XForms;

namespace Mobile.Views.StartStopTransfer.C2M
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class C2MAddressDateConfirmPage : ContentPage
	{
		public C2MAddressDateConfirmPage (ViewModels.StartStopTransfer.C2M.C2MAddressDateConfirmPageViewModel vm)
		{
			InitializeComponent ();
			NavigationPage.SetHasNavigationBar(this, false);
			// Runs after InitializeComponent, so the elements built from XAML already exist when
			// the view model receives the page.
			vm.BindToPage(this);
		}
	}
}
