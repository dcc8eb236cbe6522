/*
 * Builds the alert history page from its compiled XAML, then passes the finished page to the
 * supplied view model's BindToPage.
 */
using Mobile.ViewModels;
using Syncfusion.SfDataGrid.XForms;
using Syncfusion.SfListView.XForms;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.TizenSpecific;
using Xamarin.Forms.Xaml;
using ELLEDEX.Shared.DataModel;
using P42.Utils;

namespace Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AlertHistoryPage : ContentPage
    {
        public AlertHistoryPage(AlertHistoryPageViewModel vm)
        {
            InitializeComponent ();
            // This runs after InitializeComponent, so the page handed to the view model already
            // holds its XAML-built content.
            vm.BindToPage(this);
        }
    }
}
