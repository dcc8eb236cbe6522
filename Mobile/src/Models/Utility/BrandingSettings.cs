/*
 * Brand colors and a logo URL for one utility, kept as two matching sets of strings: one for the
 * light theme and one for the dark theme. Each color is a plain string, so no parsing or
 * validation happens in this class.
 */
using Mobile.Models.Settings;
using ELLEDEX.Shared.DataModel.Contracts.Utility;
using Newtonsoft.Json;

namespace Mobile.Models.Utility
{
    public class BrandingSettings : BaseSetting, IBrandingSettings
    {
        /// <summary>
        /// The light-theme set starts here. Each entry has a _Dark twin below with the same stem,
        /// so a new brand color must be added to both halves.
        /// </summary>
        [JsonProperty]
        public string UtilityPrimaryColor_Light { get; set; }

        [JsonProperty]
        public string UtilitySecondaryColor_Light { get; set; }

        [JsonProperty]
        public string UtilityTextHighlightsColor_Light { get; set; }

        [JsonProperty]
        public string UtilityHeaderColor_Light { get; set; }

        [JsonProperty]
        public string UtilityChartSeriesColor_Light { get; set; }

        [JsonProperty]
        public string UtilityNavigationMenuColor_Light { get; set; }

        [JsonProperty]
        public string UtilityNavigationMenuTextColor_Light { get; set; }

        [JsonProperty]
        public string UtilityNavigationBarTextColor_Light { get; set; }

        /// <summary>
        /// The logo is a URL string, not a color, but it is still kept per theme.
        /// </summary>
        [JsonProperty]
        public string UtilityLogoUrl_Light { get; set; }

        /// <summary>
        /// The dark-theme set mirrors the _Light properties above, in the same order.
        /// </summary>
        [JsonProperty]
        public string UtilityPrimaryColor_Dark { get; set; }

        [JsonProperty]
        public string UtilitySecondaryColor_Dark { get; set; }

        [JsonProperty]
        public string UtilityTextHighlightsColor_Dark { get; set; }

        [JsonProperty]
        public string UtilityHeaderColor_Dark { get; set; }

        [JsonProperty]
        public string UtilityChartSeriesColor_Dark { get; set; }

        [JsonProperty]
        public string UtilityNavigationMenuColor_Dark { get; set; }

        [JsonProperty]
        public string UtilityNavigationMenuTextColor_Dark { get; set; }

        [JsonProperty]
        public string UtilityNavigationBarTextColor_Dark { get; set; }

        [JsonProperty]
        public string UtilityLogoUrl_Dark { get; set; }
    }
}
