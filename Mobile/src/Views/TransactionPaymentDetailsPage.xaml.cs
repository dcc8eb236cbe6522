/*
 * Builds the page's XAML layout, then passes the page to its view model for binding.
 */
using Mobile.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class TransactionPaymentDetailsPage : ContentPage
	{
        public TransactionPaymentDetailsPage(TransactionPaymentDetailsPageViewModel vm)
        {
            InitializeComponent();

            // Follows InitializeComponent, so the XAML content is already loaded when binding
            // runs.
            vm.BindToPage(this);
        }
    }
}
