// Stand-in for Syncfusion.Data.QueryOrder (Syncfusion Data), grouped here with the DataSource
// stand-in: the order of a sort.
namespace Syncfusion.Data
{
    public enum QueryOrder
    {
        Ascending,
        Descending
    }
}
