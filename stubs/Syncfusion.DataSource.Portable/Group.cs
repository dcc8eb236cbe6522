// Stand-in for Syncfusion.DataSource.Group (Syncfusion DataSource): the type a list's group header
// template is compiled against. The stand-in list makes no groups, so nothing of it is read.
namespace Syncfusion.DataSource
{
    public class Group
    {
    }
}
