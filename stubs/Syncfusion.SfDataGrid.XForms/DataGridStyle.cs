// Stand-in for Syncfusion.SfDataGrid.XForms.DataGridStyle and GridLinesVisibility (Syncfusion
// Xamarin DataGrid): the colours a grid asks its style for; the app overrides them. The stand-in
// grid paints its header and records with them.
using Xamarin.Forms;

namespace Syncfusion.SfDataGrid.XForms
{
    public enum GridLinesVisibility
    {
        Both
    }

    public class DataGridStyle
    {
        public virtual GridLinesVisibility GetGridLinesVisibility() => GridLinesVisibility.Both;

        public virtual Color GetHeaderBackgroundColor() => Color.Default;

        public virtual Color GetHeaderForegroundColor() => Color.Default;

        public virtual Color GetRecordBackgroundColor() => Color.Default;

        public virtual Color GetRecordForegroundColor() => Color.Default;

        public virtual Color GetSelectionBackgroundColor() => Color.Default;

        public virtual Color GetSelectionForegroundColor() => Color.Default;

        public virtual Color GetBorderColor() => Color.Default;

        public virtual Color GetLoadMoreViewBackgroundColor() => Color.Default;

        public virtual Color GetLoadMoreViewForegroundColor() => Color.Default;

        public virtual ImageSource GetHeaderSortIndicatorDown() => null;
    }
}
