/*
 * Content view whose layout lives in its build-time-compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views.Controls
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class AccountBillingTile : ContentView
	{
		public AccountBillingTile()
		{
			// Builds the XAML-declared child controls.
			InitializeComponent();
		}
	}
}
