/*
 * Constructs the billing payment page and loads its XAML-declared controls through the generated
 * InitializeComponent.
 */
using Mobile.UITest.Lib;
using Mobile.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views
{
    public partial class BillingPaymentPage : ContentPage
    {
        public BillingPaymentPage()
        {
            InitializeComponent();
        }
    }
}
