/*
 * Holds a cost adjustment schedule's short id, name, description and a single decimal value.
 */
namespace ELLEDEX.Shared.DataModel.Models
{
    public class BasicCostAdjustmentSchedule
    {
        public short Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public decimal CostAdjustmentScheduleValue { get; set; }
    }
}
