/*
 * Creates a pay-bill widget model for the location-balance and transaction categories, loads its
 * explore widgets, and then builds the view's XAML content.
 */
using ELLEDEX.Shared.DataModel;
using Mobile.Controllers.Widgets;
using Mobile.Helpers;
using Mobile.Models.Widget;
using Mobile.ViewModels.ViewControllers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views.Controls.Widget
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PayBillBalanceView : ContentView
    {
        PayBillWidget _viewModel;
        public PayBillBalanceView()
        {
            _viewModel = new PayBillWidget(EWidgetCategory.LocationBalance, EWidgetCategory.Transaction);
            // Loading runs before InitializeComponent, so it happens before any child controls
            // declared in XAML are created.
            _viewModel.LoadExploreWidgets();
            InitializeComponent();
        }
    }
}
