/*
 * Builds the payment page from the XAML, replaces its content with CreatePaymentLayout, then
 * passes the page to its view model.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Mobile.ViewModels;
using ELLEDEX.Shared;
using Mobile.Models;
using P42.Utils;

namespace Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BillingPaymentPage : ContentPage
    {
        public BillingPaymentPage (BillingPaymentPageViewModel vm)
        {
            InitializeComponent ();
            // Set after InitializeComponent, so this layout replaces any content the XAML gave.
            Content = CreatePaymentLayout();
            vm.BindToPage(this);
        }

    }
}
