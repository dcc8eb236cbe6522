/*
 * Builds the page's content at runtime by loading the XAML markup tied to PayArrangeFinishPage
 * onto this instance.
 */
using Forms9Patch;
using Mobile.Helpers;
using Mobile.ViewModels.PayArrange;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views.PayArrange
{
	public partial class PayArrangeFinishPage : ContentPage
	{
		private void __InitComponentRuntime()
		{
			// The type argument tells Xamarin.Forms which embedded XAML resource to parse; its
			// elements and property values are applied to this page.
			global::Xamarin.Forms.Xaml.Extensions.LoadFromXaml((global::Xamarin.Forms.BindableObject)(object)this, typeof(global::Mobile.Views.PayArrange.PayArrangeFinishPage));
		}
	}
}
