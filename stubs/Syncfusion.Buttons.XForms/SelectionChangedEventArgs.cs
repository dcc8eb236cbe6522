// Stand-in for Syncfusion.Buttons.XForms.SfChip.SelectionChangedEventArgs (Syncfusion Xamarin
// Buttons): what SfChipGroup.SelectionChanged reports, the chip item just selected and the one
// just deselected.
namespace Syncfusion.Buttons.XForms.SfChip
{
    public class SelectionChangedEventArgs : System.EventArgs
    {
        public object AddedItem { get; internal set; }

        public object RemovedItem { get; internal set; }
    }
}
