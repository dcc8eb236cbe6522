/*
 * Supplies a DataGridStyle whose header and row colours come from resource keys chosen by the
 * app's requested theme, with grid lines drawn both ways.
 */
using Syncfusion.SfDataGrid.XForms;
using Xamarin.Forms;

namespace Mobile.Extensions
{
    /// <summary>
    /// The data grids' colours: header and rows in the app theme's background and text colours.
    /// </summary>
    public class GridStyleExtensions : DataGridStyle
    {
        /// <summary>
        /// Looks up the Light or Dark key in the application resources on every call, so the
        /// colours follow the theme in effect each time the grid asks. A key missing from the
        /// resources throws.
        /// </summary>
        static Color Themed(string light, string dark) =>
            (Color)Application.Current.Resources[Application.Current.RequestedTheme == OSAppTheme.Dark ? dark : light];

        public override Color GetHeaderBackgroundColor() => Themed("LightPrimaryBackgroundColor", "DarkPrimaryBackgroundColor");

        public override Color GetHeaderForegroundColor() => Themed("LightPrimaryTextColor", "DarkPrimaryTextColor");

        public override Color GetRecordBackgroundColor() => Themed("LightPrimaryBackgroundColor", "DarkPrimaryBackgroundColor");

        public override Color GetRecordForegroundColor() => Themed("LightPrimaryTextColor", "DarkPrimaryTextColor");

        public override GridLinesVisibility GetGridLinesVisibility() => GridLinesVisibility.Both;
    }
}
