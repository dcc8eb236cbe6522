/*
 * Code-behind for a reusable content view whose layout comes from compiled XAML, loaded at
 * construction.
 */
using Mobile.ViewModels.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class WizardProgressBar : ContentView
    {
        public WizardProgressBar()
        {
            // Builds the XAML-declared elements; named elements stay unset until this runs.
            InitializeComponent();
        }
    }
}
