using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Mobile.Views;
using Mobile.ViewModels;
using Mobile.ViewModels.Items;
using Mobile.Services;
using ELLEDEX.Shared.DataModel.v2;
using P42.Utils;

namespace Mobile.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class EbillingEnrollPage : ContentPage
	{
	}
}
