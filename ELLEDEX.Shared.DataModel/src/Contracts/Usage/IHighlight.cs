using ELLEDEX.Shared.DataModel.Models.Usage;

namespace ELLEDEX.Shared.DataModel.Contracts.Usage
{
    /// <summary>
    /// One summary figure shown on the usage page, with icon, label, unit and trend.
    /// </summary>
    public interface IHighlight
    {
        /// <summary>
        /// Displayed just before value
        /// </summary>
        string ValueLabel { get; set; }

        /// <summary>
        /// A double value without decimals
        /// </summary>
        double Value { get; set; }

        /// <summary>
        /// Name of the icon supported by WebClient Icons class
        /// </summary>
        string Icon { get; set; }

        /// <summary>
        /// hex value without the leading "#"
        /// </summary>
        string IconColor { get; set; }

        /// <summary>
        /// The Units to be displayed after value
        /// </summary>
        string UnitOfMeasure { get; set; }

        /// <summary>
        /// The label displayed under the value
        /// </summary>
        string Label { get; set; }

        /// <summary>
        /// When false the highlight is not shown, whatever its value.
        /// </summary>
        bool IsVisible { get; set; }

        /// <summary>
        /// Max point found in an item of the data we are working with
        /// especially useful for tolerance calcs
        /// </summary>
        double MaxPeak { get; set; }

        /// <summary>
        /// Trend data compared against this highlight's value.
        /// </summary>
        HighlightTrend TrendData { get; set; }
    }
}
