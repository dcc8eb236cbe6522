using ELLEDEX.Globalization.Resources;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;
using Switch = Xamarin.Forms.Switch;

namespace Mobile.Views.StartStopTransfer.Controls
{
	//This class sits as a bottom row on both the START SCREEN and the STOP SCREEN pages
	//The content of the row is bound to values on the ViewModel
	//This lets us use the same custom UI control for both cases
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class StartStopTransferButtonBar : ContentView
    {
        /// <summary>
        /// No BindingContext is set, so the bar inherits the host page's view model, which must
        /// supply every bound property.
        /// </summary>
        public StartStopTransferButtonBar()
		{
			// The StaticResource keys used in the XAML must resolve when this runs.
			InitializeComponent();
		}
	}
}
