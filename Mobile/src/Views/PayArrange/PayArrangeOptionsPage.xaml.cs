/*
 * Builds a compiled XAML page, hides its navigation bar and passes itself to the view model it was
 * constructed with.
 */
using Mobile.ViewModels.PayArrange;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views.PayArrange
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PayArrangeOptionsPage : ContentPage
    {
        public PayArrangeOptionsPage(PayArrangeOptionsPageViewModel vm)
        {
            InitializeComponent();

            NavigationPage.SetHasNavigationBar(this, false);
            // The view model is attached last, after InitializeComponent has created the XAML
            // content.
            vm.BindToPage(this);
        }
    }   
}
