// Stand-in for the namespace Syncfusion.SfListView.XForms (Syncfusion Xamarin ListView): the app's
// files name it only in `using` lines and use nothing from it, so it holds no public type; this
// internal class only makes the namespace exist.
namespace Syncfusion.SfListView.XForms
{
    internal static class Anchor
    {
    }
}
