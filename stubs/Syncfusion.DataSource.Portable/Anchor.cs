// Stand-in for the namespaces Syncfusion.DataSource.Extensions and Syncfusion.Data.Extensions
// (Syncfusion DataSource and Data): the app's files name them only in `using` lines and use
// nothing from them, so they hold no public type; these internal classes only make the
// namespaces exist.
namespace Syncfusion.DataSource.Extensions
{
    internal static class Anchor
    {
    }
}

namespace Syncfusion.Data.Extensions
{
    internal static class Anchor
    {
    }
}
