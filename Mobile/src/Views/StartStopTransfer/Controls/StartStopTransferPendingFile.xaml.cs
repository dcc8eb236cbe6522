/*
 * Code-behind for a Xamarin.Forms view whose layout comes entirely from its build-time compiled
 * XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views.StartStopTransfer.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StartStopTransferPendingFile : ContentView
    {
        public StartStopTransferPendingFile()
        {
            // Creates the elements declared in the XAML, so it must run before any of them are
            // used.
            InitializeComponent();
        }
    }
}
