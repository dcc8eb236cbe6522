// Stand-in for the namespaces Syncfusion.Pdf and Syncfusion.Pdf.Parsing (Syncfusion PDF library),
// grouped here with the PDF viewer stand-in: the app's files name them only in `using` lines and
// use nothing from them, so they hold no public type; this internal class only makes the
// namespaces exist.
namespace Syncfusion.Pdf.Parsing
{
    internal static class Anchor
    {
    }
}
