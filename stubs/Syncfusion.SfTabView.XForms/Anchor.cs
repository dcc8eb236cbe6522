// Stand-in for the namespace Syncfusion.SfTabView.XForms (Syncfusion Xamarin TabView): the app's
// files name it only in `using` lines and use nothing from it, so it holds no public type; this
// internal class only makes the namespace exist.
namespace Syncfusion.SfTabView.XForms
{
    internal static class Anchor
    {
    }
}
