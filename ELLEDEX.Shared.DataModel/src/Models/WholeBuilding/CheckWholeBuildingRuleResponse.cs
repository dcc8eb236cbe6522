/*
 * Result of a whole-building rule check: a block status, the month the rule tripped, and an
 * optional usage-to-building ratio.
 */
using ELLEDEX.Shared.DataModel.Enumerations;
using System;

namespace ELLEDEX.Shared.DataModel.Models.WholeBuilding
{
    public class CheckWholeBuildingRuleResponse
    {
        public double? UsageBuildingRatio { get; set; }
        public DateTime MonthTripped { get; set; }
        public WholeBuildingBlockStatus Status { get; set; }
    }
}
