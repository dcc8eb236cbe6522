/*
 * Code-behind for a Xamarin.Forms view whose layout comes from build-time compiled XAML; it adds
 * no logic.
 */
using Mobile.ViewModels.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Mobile.UITest.Lib.Models;

namespace Mobile.Views.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PropertyView : ContentView
	{
		public PropertyView ()
		{
			// Builds the XAML-defined children; named elements stay null until this call.
			InitializeComponent();
		}
    }
}
