/*
 * Code-behind page that builds its XAML layout, lets the supplied view model bind itself to the
 * page, and gives that view model a callback that animates the main scroll view back to its
 * origin.
 */
using System.Threading.Tasks;

using Mobile.ViewModels;
using P42.Utils;
using Syncfusion.SfListView.XForms;
using Syncfusion.SfPdfViewer.XForms;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AutoPayEnrollPage : ContentPage
	{
        public AutoPayEnrollPage (AutoPayEnrollPageViewModel vm)
        {
			// Creates the XAML elements, including MainScrollView, before the view model binds to
			// the page.
			InitializeComponent();

            vm.BindToPage(this);

            // the view model calls this when the page should scroll back to the top
            vm.ResetScrollView = ResetScrollViewAsync;
        }


        private Task ResetScrollViewAsync()
        {
           MainScrollView.ScrollToAsync(0, 0, true);
            return Task.CompletedTask;
        }
	}
}
