/*
 * Serializable list of color roles, each but the last tied to a localized label key through Name.
 * Roles cover chart series, comparison and weather colors, table high and low, an action color,
 * tiered usage, a low-contrast color-blind chart series, and a group of mobile roles. Most mobile
 * roles appear twice, once plain and once with a Dark suffix, and the Dark group follows the plain
 * one with TieredUsage between them.
 */
using System;

using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.CustomAttributes;

namespace ELLEDEX.Shared.DataModel.Enumerations
{
    /// <summary>
    /// Values start at 1 and follow declaration order, so each role's number depends on every
    /// member above it. Add new roles at the end only; the last one, ChartSeriesLowContrastColorBlind,
    /// is 24.
    /// </summary>
    [Serializable]
    public enum ColorType
    {
        /// <summary>
        /// ChartSeries is pinned to 1, so default(ColorType), 0, names no role.
        /// </summary>
        [Name("Enum_ColorType_ChartSeries", typeof(Resource))]
        ChartSeries = 1,

        [Name("Enum_ColorType_ChartComparison", typeof(Resource))]
        ChartComparison,

        [Name("Enum_ColorType_ChartWeather", typeof(Resource))]
        ChartWeather,

        [Name("Enum_ColorType_TableHigh", typeof(Resource))]
        TableHigh,

        [Name("Enum_ColorType_TableLow", typeof(Resource))]
        TableLow,

        [Name("Enum_ColorType_Action", typeof(Resource))]
        Action,

        [Name("Enum_ColorType_MobilePrimary", typeof(Resource))]
        MobilePrimary,

        [Name("Enum_ColorType_MobileSecondary", typeof(Resource))]
        MobileSecondary,

        [Name("Enum_ColorType_MobileTextHighlight", typeof(Resource))]
        MobileTextHighlight,

        [Name("Enum_ColorType_MobileHeader", typeof(Resource))]
        MobileHeader,

        [Name("Enum_ColorType_MobileChartSeries", typeof(Resource))]
        MobileChartSeries,

        [Name("Enum_ColorType_MobileNavigationMenu", typeof(Resource))]
        MobileNavigationMenu,

        [Name("Enum_ColorType_MobileNavigationMenuText", typeof(Resource))]
        MobileNavigationMenuText,

        /// <summary>
        /// TieredUsage is 14, splitting the plain mobile roles (7 to 13) from their Dark
        /// counterparts.
        /// </summary>
        [Name("Enum_ColorType_TieredUsage", typeof(Resource))]
        TieredUsage,

        /// <summary>
        /// Each Dark role from MobilePrimaryDark to MobileNavigationMenuTextDark is its plain role
        /// plus 8, e.g. MobilePrimary 7 and MobilePrimaryDark 15; MobileNavigationBarText and its
        /// Dark come later as 22 and 23, so the plus-8 pattern does not hold for that pair.
        /// </summary>
        [Name("Enum_ColorType_MobilePrimaryDark", typeof(Resource))]
        MobilePrimaryDark,

        [Name("Enum_ColorType_MobileSecondaryDark", typeof(Resource))]
        MobileSecondaryDark,

        [Name("Enum_ColorType_MobileTextHighlightDark", typeof(Resource))]
        MobileTextHighlightDark,

        [Name("Enum_ColorType_MobileHeaderDark", typeof(Resource))]
        MobileHeaderDark,

        [Name("Enum_ColorType_MobileChartSeriesDark", typeof(Resource))]
        MobileChartSeriesDark,

        [Name("Enum_ColorType_MobileNavigationMenuDark", typeof(Resource))]
        MobileNavigationMenuDark,

        [Name("Enum_ColorType_MobileNavigationMenuTextDark", typeof(Resource))]
        MobileNavigationMenuTextDark,

        [Name("Enum_ColorType_MobileNavigationBarText", typeof(Resource))]
        MobileNavigationBarText,

        [Name("Enum_ColorType_MobileNavigationBarTextDark", typeof(Resource))]
        MobileNavigationBarTextDark,

        /// <summary>
        /// ChartSeriesLowContrastColorBlind carries no Name attribute, unlike every other role.
        /// </summary>
        ChartSeriesLowContrastColorBlind
    }
}
