/*
 * Code-behind for a reusable view whose content is defined in its build-time-compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class UtilityBanner : ContentView
    {
        public UtilityBanner()
        {
            // Builds the XAML-declared content, without which the view stays empty.
            InitializeComponent();
        }
    }
}
