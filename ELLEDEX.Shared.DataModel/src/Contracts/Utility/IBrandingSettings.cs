/*
 * Defines per-utility branding as two parallel sets of nine strings, one suffixed _Light and one
 * _Dark. Each set covers primary, secondary, text highlight, header, chart series, navigation
 * menu, navigation menu text and navigation bar text colors, plus a logo URL.
 */
namespace ELLEDEX.Shared.DataModel.Contracts.Utility
{
    /// <summary>
    /// Branding that is associated with a specific utility
    /// </summary>
    public interface IBrandingSettings
    {
        /// <summary>
        /// Colors are plain strings, so their format is not checked here. A member added to one
        /// theme set needs a matching member in the other to keep the two sets parallel.
        /// </summary>
        string UtilityPrimaryColor_Light { get; set; }
        string UtilitySecondaryColor_Light { get; set; }
        string UtilityTextHighlightsColor_Light { get; set; }
        string UtilityHeaderColor_Light { get; set; }
        string UtilityChartSeriesColor_Light { get; set; }
        string UtilityNavigationMenuColor_Light { get; set; }
        string UtilityNavigationMenuTextColor_Light { get; set; }
        string UtilityNavigationBarTextColor_Light { get; set; }
        string UtilityLogoUrl_Light { get; set; }

        string UtilityPrimaryColor_Dark { get; set; }
        string UtilitySecondaryColor_Dark { get; set; }
        string UtilityTextHighlightsColor_Dark { get; set; }
        string UtilityHeaderColor_Dark { get; set; }
        string UtilityChartSeriesColor_Dark { get; set; }
        string UtilityNavigationMenuColor_Dark { get; set; }
        string UtilityNavigationMenuTextColor_Dark { get; set; }
        string UtilityNavigationBarTextColor_Dark { get; set; }
        string UtilityLogoUrl_Dark { get; set; }
    }
}
