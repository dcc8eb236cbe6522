/*
 * Code-behind for a reusable XAML content view with no logic of its own, so its layout and
 * bindings come from its compiled markup.
 */
using Mobile.ViewModels.PayArrange;
using Syncfusion.SfDataGrid.XForms;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;
using Mobile.Models;
using Xamarin.Forms.Internals;
using ELLEDEX.Globalization.Resources;

namespace Mobile.Views.PayArrange.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PayArrangeButtonBar : ContentView
    {
        public PayArrangeButtonBar()
        {
            // Builds the elements declared in the XAML, so named elements stay null until this
            // call returns.
            InitializeComponent();
        }
    }
}
