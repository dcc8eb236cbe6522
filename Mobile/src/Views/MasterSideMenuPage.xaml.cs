/*
 * Builds the side-menu page from its XAML, keeps its content inside the iOS safe area, and hands
 * the page to its MasterPageViewModel binding context.
 */
using Mobile.ViewModels;
using ELLEDEX.Globalization.Resources;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;
using Mobile.UITest.Lib.Models;

namespace Mobile.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class MasterSideMenuPage : ContentPage
    {
		public MasterSideMenuPage()
		{
			// BindingContext is cast only after this call, so a MasterPageViewModel must be set by
			// then or the cast and BindToPage call fail.
			InitializeComponent();
            On<Xamarin.Forms.PlatformConfiguration.iOS>().SetUseSafeArea(true);
			((MasterPageViewModel)BindingContext).BindToPage(this);
		}
    }
}
