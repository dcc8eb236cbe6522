/*
 * Contract for types that can turn themselves into a single DataPoint value.
 */
namespace ELLEDEX.Shared.DataModel.Models
{
    public interface IPointConvertible
    {
        DataPoint ToSeriesPoint();
    }
}
