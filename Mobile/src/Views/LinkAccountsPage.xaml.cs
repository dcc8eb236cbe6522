/*
 * Builds the page from XAML, gives the linked-accounts list its item template, then lets the view
 * model bind to the page.
 */
using Mobile.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LinkAccountsPage : ContentPage
	{
		public LinkAccountsPage (LinkAccountsPageViewModel vm)
		{
			// Must come first, since it creates LinkedAccountsList, which the next line uses.
			InitializeComponent ();
			BindableLayout.SetItemTemplate(LinkedAccountsList, CreateLinkedAccountTemplate());
            vm.BindToPage(this);
		}
    }
}
