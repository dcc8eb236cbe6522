using Xamarin.Forms;

namespace Mobile.Models
{
    /// <summary>
    /// One bar of a usage series view: its value and label, and the bar's height as a share of the
    /// highest bar (PercentOfMax, 0 to 1).
    /// </summary>
    public class UsageSeriesPoint
    {
        public string Label { get; set; }
        public double Value { get; set; }
        public double PercentOfMax { get; set; }
        public bool DisplayLabel { get; set; }
        public bool DisplayTitle { get; set; }
        public bool DisplayValue { get; set; }
        public bool DisplayScaledRather { get; set; }
        public CornerRadius CornerRadius { get; set; } = new CornerRadius(5, 5, 0, 0);

        /// <summary>
        /// The bar's bounds in its AbsoluteLayout (position and height proportional): centred,
        /// 10 wide, standing on the bottom, PercentOfMax of the height tall.
        /// </summary>
        public Rectangle BoundsRectangle => new Rectangle(0.5, 1, 10, PercentOfMax);
    }
}
