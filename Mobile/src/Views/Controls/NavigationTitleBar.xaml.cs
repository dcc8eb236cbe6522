/*
 * Code-behind for a XAML content view whose markup is compiled at build time.
 */
using Mobile.ViewModels.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NavigationTitleBar : ContentView
    {
        public NavigationTitleBar()
        {
            // Builds the children declared in XAML; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
