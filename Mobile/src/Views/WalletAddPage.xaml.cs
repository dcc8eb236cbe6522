/*
 * Builds its compiled XAML layout, then hands the page to the supplied view model for binding.
 */
using Mobile.ViewModels;
using Xamarin.Forms.Xaml;

namespace Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class WalletAddPage : Xamarin.Forms.ContentPage
    {
        public WalletAddPage(WalletAddPageViewModel vm)
        {
            InitializeComponent();
            // Called after InitializeComponent so the XAML-defined elements already exist when the
            // view model receives the page.
            vm.BindToPage(this);
        }
    }
}
