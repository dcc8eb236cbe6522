/*
 * Builds a compiled XAML page, hides its navigation bar and hands the page to the injected view
 * model for binding.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Mobile.ViewModels.Items.PayArrange;
using Mobile.ViewModels.PayArrange;
using Mobile.ViewModels.PayArrange.Controls;

using ELLEDEX.Globalization.Resources;

namespace Mobile.Views.PayArrange
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PayArrangeAccountSelectPage : ContentPage
    {
        public PayArrangeAccountSelectPage(PayArrangeAccountSelectPageViewModel vm)
        {
            InitializeComponent();
            NavigationPage.SetHasNavigationBar(this, false);
            // Called last, once InitializeComponent has built the XAML elements the view model may
            // bind to.
            vm.BindToPage(this);
        }
    }
}
