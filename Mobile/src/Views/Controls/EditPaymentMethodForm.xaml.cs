/*
 * Code-behind for a XAML-defined content view that builds its compiled layout on construction.
 */
using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel;
using Mobile.ViewModels.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EditPaymentMethodForm : ContentView
    {
        public EditPaymentMethodForm()
        {
            // Elements named in the XAML stay unset until this call runs.
            InitializeComponent();
        }
    }
}
