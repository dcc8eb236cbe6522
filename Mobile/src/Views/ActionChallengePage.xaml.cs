/*
 * Builds a XAML page, shows or hides its navigation bar according to the view model, then attaches
 * that view model to it.
 */
using Mobile.ViewModels;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ActionChallengePage : ContentPage
	{
		public ActionChallengePage(ActionChallengePageViewModel vm)
        {
			InitializeComponent();
            NavigationPage.SetHasNavigationBar(this, vm.HasNavigationBar);
			// Runs after InitializeComponent, so the page's XAML content already exists when the
			// view model is bound.
			vm.BindToPage(this);
		}
	}
}
