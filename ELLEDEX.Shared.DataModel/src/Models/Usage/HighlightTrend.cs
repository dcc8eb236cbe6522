namespace ELLEDEX.Shared.DataModel.Models.Usage
{
    /// <summary>
    /// Reference figures a highlight card can compare its value against.
    /// </summary>
    public class HighlightTrend
    {
        public double ValuePerSubInterval { get; set; } //What it will be compared against
        public double Previous4 { get; set; }
    }
}
