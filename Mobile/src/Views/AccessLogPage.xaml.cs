/*
 * Builds the compiled XAML page, then passes it to the supplied view model for binding.
 */
using Mobile.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AccessLogPage : ContentPage
    {
        public AccessLogPage(AccessLogPageViewModel vm)
        {
            InitializeComponent();
            // Called after InitializeComponent, so the view model receives a page with its XAML
            // content built.
            vm.BindToPage(this);
        }
    }
}
