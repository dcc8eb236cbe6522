/*
 * Code-behind for a compiled XAML content view whose constructor only loads the markup.
 */
using Mobile.ViewModels.StartStopTransfer.Controls;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views.StartStopTransfer.Controls
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class StartStopTransferProgressBar : ContentView
	{
		public StartStopTransferProgressBar()
		{
			// Builds the XAML-declared elements; named elements stay null until this runs.
			InitializeComponent();
		}
	}
}
