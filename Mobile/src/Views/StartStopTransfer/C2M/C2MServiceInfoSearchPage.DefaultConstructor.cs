/*
 * Creates the page and builds its layout from compiled XAML when constructed.
 */
using Mobile.Behaviors;
using Mobile.Converters;
using Mobile.ViewModels.Items.StartStopTransfer.Shared;
using Mobile.Views.Controls;
using ELLEDEX.Globalization.Resources;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views.StartStopTransfer.C2M
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class C2MServiceInfoSearchPage : ContentPage
    {
        public C2MServiceInfoSearchPage()
        {
            // Creates the elements declared in XAML, so named controls are null until this runs.
            InitializeComponent();
        }
    }
}
