// Stand-in for Syncfusion.XForms.Buttons.SfSegmentItem (Syncfusion Xamarin Buttons): one segment
// of a segmented control, holding its text.
namespace Syncfusion.XForms.Buttons
{
    public class SfSegmentItem
    {
        public string Text { get; set; }
    }
}
