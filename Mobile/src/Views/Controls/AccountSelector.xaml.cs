/*
 * Code-behind for a XAML content view whose markup is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AccountSelector : ContentView
    {
        public AccountSelector()
        {
            // Builds the view from its paired XAML, so it must run before anything else.
            InitializeComponent();
        }
    }
}
