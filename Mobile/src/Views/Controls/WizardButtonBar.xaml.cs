/*
 * Code-behind for a reusable content view whose layout comes from XAML compiled at build time.
 */
using Mobile.ViewModels.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class WizardButtonBar : ContentView
    {
        public WizardButtonBar()
        {
            // Builds the elements declared in the XAML; named children are unavailable before this
            // call.
            InitializeComponent();
        }
    }
}
