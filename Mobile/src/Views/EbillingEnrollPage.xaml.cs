/*
 * Builds the page's compiled XAML content, then passes the page to the view model supplied through
 * the constructor.
 */
using Mobile.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views
{
	[XamlCompilation( XamlCompilationOptions.Compile )]
	public partial class EbillingEnrollPage : ContentPage
	{
		public EbillingEnrollPage( EbillingEnrollPageViewModel vm )
		{
			InitializeComponent();
			// Runs after InitializeComponent, so the XAML-defined elements already exist when the
			// view model receives the page.
			vm.BindToPage( this );
		}
	}
}
