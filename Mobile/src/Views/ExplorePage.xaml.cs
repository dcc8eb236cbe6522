/*
 * Builds the explore page from its compiled XAML, hides the navigation bar, then passes the page
 * to the view model's BindToPage.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Mobile.ViewModels;
using ELLEDEX.Shared.DataModel;
using Forms9Patch;

namespace Mobile.Views {
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ExplorePage : ContentPage {

		public ExplorePage(ExplorePageViewModel vm)
		{
			InitializeComponent();

			NavigationPage.SetHasNavigationBar(this, false);
			// A null view model throws here, after the XAML has loaded.
			vm.BindToPage(this);
		}
	}
}
