/*
 * Code-behind for a XAML page compiled at build time, which hands itself to an injected view
 * model.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ChoiceChipsPage : ContentPage
    {
        public ChoiceChipsPage(ViewModels.ChoiceChipsPageViewModel vm)
        {
            InitializeComponent();

            // Runs after InitializeComponent so the XAML-defined controls already exist when the
            // view model binds to this page.
            vm.BindToPage(this);
        }
    }
}
