// Stand-in for the namespace Syncfusion.SfGauge.XForms (Syncfusion Xamarin Gauge): the app's files
// name it only in `using` lines and an unused XAML prefix, and use no gauge, so it holds no public
// type; this internal class only makes the namespace exist.
namespace Syncfusion.SfGauge.XForms
{
    internal static class Anchor
    {
    }
}
