/*
 * Holds a meter group's id and name together with its rank and point count.
 */
namespace ELLEDEX.Shared.DataModel.Models
{
    public class MeterGroupPoints
    {
        public int MeterGroupId { get; set; }

        public string MeterGroupName { get; set; }

        public int Rank { get; set; }

        public int Points { get; set; }
    }
}
