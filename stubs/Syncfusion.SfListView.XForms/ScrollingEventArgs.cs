// Stand-in for Syncfusion.ListView.XForms.Control.Helpers.ScrollingEventArgs (Syncfusion Xamarin
// ListView): the argument of a list scrolling handler; it carries nothing the app reads.
namespace Syncfusion.ListView.XForms.Control.Helpers
{
    public class ScrollingEventArgs : System.EventArgs
    {
    }
}
