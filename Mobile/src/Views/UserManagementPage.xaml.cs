/*
 * Builds a page listing registered users with a template made in code, then passes the page to the
 * view model to bind.
 */
using ELLEDEX.Shared.DataModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Mobile.ViewModels;

namespace Mobile.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class UserManagementPage : ContentPage
	{
		public UserManagementPage(UserManagementViewModel vm)
		{
			InitializeComponent();
			// This must follow InitializeComponent, which loads the XAML and sets
			// RegisteredUsersList.
			BindableLayout.SetItemTemplate(RegisteredUsersList, new DataTemplate(new RegisteredUserTemplate().LoadDataTemplate));

			vm.BindToPage(this);
		}
	}
}
