// Stand-in for Syncfusion.ListView.XForms.SwipeStartedEventArgs, SwipeEndedEventArgs and
// ResetSwipeEventArgs (Syncfusion Xamarin ListView): what SfListView's swipe events report about
// the swiped item. The stand-in list is not swiped, so nothing raises them here.
using Xamarin.Forms;

namespace Syncfusion.ListView.XForms
{
    public class SwipeStartedEventArgs : System.EventArgs
    {
        public object ItemData { get; internal set; }

        public int ItemIndex { get; internal set; }

        public SwipeDirection SwipeDirection { get; internal set; }
    }

    public class SwipeEndedEventArgs : System.EventArgs
    {
        public object ItemData { get; internal set; }

        public int ItemIndex { get; internal set; }

        public SwipeDirection SwipeDirection { get; internal set; }

        public double SwipeOffset { get; internal set; }
    }

    public class ResetSwipeEventArgs : System.EventArgs
    {
        public object ItemData { get; internal set; }

        public int ItemIndex { get; internal set; }

        public double SwipeOffSet { get; internal set; }

        public bool Cancel { get; set; }
    }
}
