// Stand-in for Syncfusion.DataSource.Group (Syncfusion DataSource): the type a list's group header
// template is compiled against. The stand-in list's group headers show a GroupResult, so nothing
// of it is read.
namespace Syncfusion.DataSource
{
    public class Group
    {
    }
}
