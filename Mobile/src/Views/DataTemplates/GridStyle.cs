using Syncfusion.SfDataGrid.XForms;
using Xamarin.Forms;

namespace Mobile.Views.DataTemplates
{
    /// <summary>
    /// Each theme-dependent colour is worked out from RequestedTheme at the moment the grid asks
    /// for it. It is not registered like SetAppThemeColor, so it only reflects a theme change when
    /// the grid asks again.
    /// </summary>
    public class GridStyle : DataGridStyle
    {
        //
        // Summary:
        //     Required for customizing the line visibility of the SfDataGrid.
        //
        // Returns:
        //     The Syncfusion.SfDataGrid.XForms.GridLinesVisibility.
        public override GridLinesVisibility GetGridLinesVisibility()
        {
            return GridLinesVisibility.Both;
        }
        //
        // Summary:
        //     Required for customizing the header background color of the SfDataGrid.
        //
        // Returns:
        //     The Xamarin.Forms.Color.
        public override Color GetHeaderBackgroundColor()
        {
            // With a transparent header, the header shows whatever lies behind the grid in either
            // theme.
            return Color.Transparent;
        }
        //
        // Summary:
        //     Required for customizing the header foreground color of the SfDataGrid.
        //
        // Returns:
        //     The Xamarin.Forms.Color.
        public override Color GetHeaderForegroundColor()
        {
            // Header and record text share the record foreground pair, so they match and contrast
            // with the record background in each theme.
            return Application.Current.RequestedTheme == OSAppTheme.Light ? Color.Black : Color.WhiteSmoke;
        }
        //
        // Summary:
        //     Required for customizing the record background color of the SfDataGrid.
        //
        // Returns:
        //     The Xamarin.Forms.Color.
        public override Color GetRecordBackgroundColor()
        {
            // This is the reverse of the foreground pair, so text stays readable in both light and
            // dark.
            return Application.Current.RequestedTheme == OSAppTheme.Light ? Color.WhiteSmoke : Color.Black;
        }
        //
        // Summary:
        //     Required for customizing the record foreground color of the SfDataGrid.
        //
        // Returns:
        //     The Xamarin.Forms.Color.
        public override Color GetRecordForegroundColor()
        {
            return Application.Current.RequestedTheme == OSAppTheme.Light ? Color.Black : Color.WhiteSmoke;
        }
        //
        // Summary:
        //     Required for customizing the selection background color of the SfDataGrid.
        //
        // Returns:
        //     The Xamarin.Forms.Color.
        public override Color GetSelectionBackgroundColor()
        {
            return Color.FromRgb(42, 159, 214);
        }
        //
        // Summary:
        //     Required for customizing the selection foreground color of the SfDataGrid.
        //
        // Returns:
        //     The Xamarin.Forms.Color.
        public override Color GetSelectionForegroundColor()
        {
            return Color.FromRgb(255, 255, 255);
        }
        //
        // Summary:
        //     Required for customizing the border color of the SfDataGrid.
        //
        // Returns:
        //     The Xamarin.Forms.Color.
        public override Color GetBorderColor()
        {
            return Color.FromRgb(81, 83, 82);
        }
        //
        // Summary:
        //     Required for customizing the LoadMore background color of the SfDataGrid.
        //
        // Returns:
        //     The Xamarin.Forms.Color.
        public override Color GetLoadMoreViewBackgroundColor()
        {
            return Color.FromRgb(242, 242, 242);
        }
        //
        // Summary:
        //     Required for customizing the LoadMore foreground color of the SfDataGrid.
        //
        // Returns:
        //     The Xamarin.Forms.Color.
        public override Color GetLoadMoreViewForegroundColor()
        {
            return Color.FromRgb(34, 31, 31);
        }
        //
        // Summary:
        //     Required for customizing the sorting indicator (Down arrow) image of the SfDataGrid.
        //
        // Returns:
        //     The Xamarin.Forms.ImageSource value.
        public override ImageSource GetHeaderSortIndicatorDown()
        {
            return null;
        }
    }
}
