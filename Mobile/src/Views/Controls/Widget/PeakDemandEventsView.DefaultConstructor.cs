/*
 * Supplies the view's parameterless constructor, which only loads its XAML-defined layout.
 */
using ELLEDEX.Globalization.Resources;
using Mobile.Converters;
using Mobile.Models;
using Mobile.Models.Widget;
using ELLEDEX.Shared.DataModel.Enumerations;
using Xamarin.Forms;
#pragma warning disable RECS0108

namespace Mobile.Views.Controls.Widget
{
    public partial class PeakDemandEventsView : ContentView
    {
        public PeakDemandEventsView()
        {
            // Creates the XAML elements and their named fields, so nothing may touch them before
            // this call.
            InitializeComponent();
        }
    }
}
