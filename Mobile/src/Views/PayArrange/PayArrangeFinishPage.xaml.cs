/*
 * Builds the page from compiled XAML, hides its navigation bar, then passes the page to the view
 * model it was given.
 */
using Mobile.ViewModels.PayArrange;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views.PayArrange
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PayArrangeFinishPage : ContentPage
    {
        public PayArrangeFinishPage(PayArrangeFinishPageViewModel vm)
        {
            InitializeComponent();

            NavigationPage.SetHasNavigationBar(this, false);

            // Runs after InitializeComponent, so the XAML elements already exist when the view
            // model gets the page.
            vm.BindToPage(this);
        }
    }
}
