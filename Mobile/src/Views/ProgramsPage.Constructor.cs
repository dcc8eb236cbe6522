/*
 * Builds the page from its XAML and binds it to the view model passed in.
 */
using Mobile.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProgramsPage : ContentPage
    {
        private ProgramsPageViewModel _vm;

        public ProgramsPage(ProgramsPageViewModel programsPageVm)
        {
            InitializeComponent();
            // Stores the one view model instance in the field and uses it as the binding context,
            // set after the XAML is loaded.
            BindingContext = _vm = programsPageVm;
        }
    }
}
