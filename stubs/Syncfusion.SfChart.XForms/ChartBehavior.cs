// Stand-in for Syncfusion.SfChart.XForms.ChartBehavior and ChartTooltipBehavior (Syncfusion
// Xamarin Charts): the tooltip settings a chart holds. The stand-in chart shows no tooltips, so
// there is never one to hide.
using Xamarin.Forms;

namespace Syncfusion.SfChart.XForms
{
    public abstract class ChartBehavior
    {
    }

    public class ChartTooltipBehavior : ChartBehavior
    {
        public int Duration { get; set; }

        public int ShowDuration { get; set; }

        public bool ShowSeriesInSameTooltip { get; set; }

        public Thickness Margin { get; set; }

        public double BorderWidth { get; set; }

        public void Hide(bool animated)
        {
        }
    }
}
