/*
 * Serializable price schedule entry with optional ids, a start time held as a 64-bit number, and a
 * price kept as text.
 */
using System;

namespace ELLEDEX.Shared.DataModel.Models
{
    [Serializable]
    public class PriceSchedule
    {
        public int? id { get; set; }
        public string scheduleName { get; set; }
        public int? scheduleId { get; set; }
        public long? startTime { get; set; }
        public string price { get; set; }
    }
}
