// Stand-in for the namespace Syncfusion.XForms.Popup (Syncfusion Xamarin PopupLayout): the app's
// files name it only in `using` lines and use nothing from it, so it holds no public type; this
// internal class only makes the namespace exist.
namespace Syncfusion.XForms.Popup
{
    internal static class Anchor
    {
    }
}
