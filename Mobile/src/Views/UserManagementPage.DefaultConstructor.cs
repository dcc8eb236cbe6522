/*
 * Gives the XAML-compiled user management page a parameterless constructor that does nothing
 * beyond building the page's controls from its markup.
 */
using ELLEDEX.Shared.DataModel.Enumerations;
using Mobile.Api;
using Mobile.Controls.Dialogs;
using Mobile.Controls.Tables;
using Mobile.Extensions;
using Mobile.Models.Abstract;
using Mobile.Models.Table;
using Mobile.Models.User;
using Mobile.Resources;
using Mobile.Resources.Enums.ShadowsLiveModel;
using Mobile.Services;
using Mobile.ViewModels;
using Mobile.Views.Dialogs;
using P42.Utils;
using Syncfusion.Data;
using Syncfusion.SfDataGrid.XForms;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Device = Xamarin.Forms.Device;
using QueryOrder = Syncfusion.Data.QueryOrder;
using SwipingEndedEventArgs = Xamarin.Forms.SwipingEndedEventArgs;

namespace Mobile.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class UserManagementPage : ContentPage
	{
		/// <summary>
		/// A parameterless constructor lets XAML and code that only knows the type create the page.
		/// </summary>
		public UserManagementPage()
		{
			// Loads the compiled XAML and assigns the named controls, so any code added here that
			// touches those controls must come after this call.
			InitializeComponent();
		}
	}
}
