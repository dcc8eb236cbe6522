/*
 * Describes a rate code with its value and descriptions, an optional comparison count, an optional
 * cost adjustment schedule id and name, and a rate projection.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace ELLEDEX.Shared.DataModel.Models
{
    [Serializable]
    public class BasicRateCode
    {
        public Int16 Id { get; set; }


        public string RateCodeValue { get; set; }

        public string Description { get; set; }

        public string KwDescription { get; set; }

        /// <summary>
        /// The UIHint picks the ToggleSwitch editor template for these string-typed flags when they
        /// are rendered.
        /// </summary>
        [UIHint("ToggleSwitch")]
        public string IncludeInNeighbors { get; set; }

        [UIHint("ToggleSwitch")]
        public string Commercial { get; set; }

        public int? ComparisonCount { get; set; }

        public Int16? CostAdjustmentScheduleId { get; set; }

        public string CostAdjustmentScheduleName { get; set; }

        public string RateProjection { get; set; }
    }
}
