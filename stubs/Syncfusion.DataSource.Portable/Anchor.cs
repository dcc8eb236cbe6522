// Stand-in for the namespaces Syncfusion.DataSource.Extensions and Syncfusion.Data.Extensions
// (Syncfusion DataSource and Data): where the app's files name them only in `using` lines, these
// internal classes make the namespaces exist (Syncfusion.DataSource.Extensions also holds
// GroupResult).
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
