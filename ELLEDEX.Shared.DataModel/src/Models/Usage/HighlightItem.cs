/*
 * One summary tile for display: formatted and raw value, icon and colour, unit, label, visibility
 * flag, a peak figure and optional trend data.
 */
using ELLEDEX.Shared.DataModel.Contracts.Usage;

namespace ELLEDEX.Shared.DataModel.Models.Usage
{
    public class HighlightItem : IHighlight
    {
        public string ValueLabel { get; set; }
        public double Value { get; set; }
        public string Icon { get; set; }
        public string IconColor { get; set; }
        public string UnitOfMeasure { get; set; }
        public string Label { get; set; }
        public bool IsVisible { get; set; }
        public double MaxPeak { get; set; }
        public HighlightTrend TrendData { get; set; }
    }
}
