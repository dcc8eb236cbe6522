using System.CodeDom.Compiler;
using ELLEDEX.Globalization.Resources;
using Mobile.ViewModels;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class LoadingPage : ContentPage
	{
		public LoadingPage (LoadingPageViewModel vm)
		{
			InitializeComponent();
			// Must follow InitializeComponent, which creates the XAML-declared controls.
			vm.BindToPage(this);
		}
	}
}
