/*
 * Builds a compiled-XAML page without a navigation bar and gives it to the injected view model to
 * bind.
 */
using Mobile.ViewModels.StartStopTransfer.C2M;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views.StartStopTransfer.C2M
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class C2MMainPage : ContentPage
	{
		public C2MMainPage (C2MMainPageViewModel vm)
		{
			InitializeComponent ();

            NavigationPage.SetHasNavigationBar(this, false);

            // Runs after InitializeComponent, so the page's XAML content already exists when the
            // view model receives it.
            vm.BindToPage(this);
        }
	}
}
