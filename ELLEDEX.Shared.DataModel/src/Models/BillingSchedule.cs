/*
 * Serializable billing schedule entry: a name, a cycle number and a start time held as a 32-bit
 * integer.
 */
using System;

namespace ELLEDEX.Shared.DataModel.Models
{
    [Serializable]
    public class BillingSchedule
    {
        public string scheduleName { get; set; }
        public int cycleNumber { get; set; }
        public int startTime { get; set; }
    }
}
