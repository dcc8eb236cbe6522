/*
 * Shows a XAML-compiled page; each constructor chains to the view-model constructor, which loads
 * the markup and then lets the view model bind itself to the page.
 */
using System.CodeDom.Compiler;
using ELLEDEX.Globalization.Resources;
using Mobile.Pages.Loading;
using Mobile.ViewModels;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class LoadingPage : ContentPage
	{
		public LoadingPage () : this(new LoadingPageViewModel())
		{
		}

		public LoadingPage (UpdateType updateType) : this(new LoadingPageViewModel(updateType))
		{
		}

		public LoadingPage (LoadingPageViewModel vm)
		{
			InitializeComponent();
			// Runs after InitializeComponent, so the XAML-defined content already exists when the
			// view model binds.
			vm.BindToPage(this);
		}
	}
}
