using System;

namespace ELLEDEX.Shared.DataModel.Models
{
    public class BasicCostAdjustmentScheduleValue
    {
        public short Id { get; set; }
        public short CostAdjustmentcheduleId { get; set; }
        /// <summary>
        /// The start of a time window within the schedule, paired with EndTime.
        /// </summary>
        public DateTime StartTime{ get; set; }
        /// <summary>
        /// well provide only the timestamp portion - the date is arbitrary
        /// </summary>
        public DateTime EndTime { get; set; }
        public decimal Value { get; set; }


    }
}
