/*
 * Gives the XAML-compiled page a parameterless constructor that only builds the page's declared
 * layout.
 */
using Mobile.DataProviders.Interfaces;
using ELLEDEX.Shared.DataModel;
using System.Net.Http;
using Mobile.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;
using Mobile.Helpers;
using Mobile.Controls.Base;
using Forms9Patch;
using P42.Utils;

namespace Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AutoPayEnrollPage  : Xamarin.Forms.ContentPage
	{
		public AutoPayEnrollPage ()
		{
			// Builds the XAML-declared elements; named fields stay unset before this call.
			InitializeComponent ();
        }
    }
}
