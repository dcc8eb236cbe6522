/*
 * Code-behind for a compiled-XAML content view that adds no logic beyond loading its markup.
 */
using Mobile.ViewModels.PayArrange.Controls;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.Xaml;

namespace Mobile.Views.PayArrange.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PayArrangeProgressBar : ContentView
    {
        public PayArrangeProgressBar()
        {
            // Builds the child elements declared in the XAML; without this call the view shows
            // nothing.
            InitializeComponent();
        }
    }
}
