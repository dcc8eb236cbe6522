using ELLEDEX.Shared.DataModel;
using Mobile.Helpers;
using Mobile.ViewModels.StartStopTransfer.C2M;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views.StartStopTransfer.C2M
{
	public partial class C2MBillingAddressPage : ContentPage
	{
	}
}
