using System.Collections.Generic;

namespace ELLEDEX.Shared.DataModel.Models.ExternalClientIntegration.WeatherBug
{
    /// <summary>
    /// Utility profile offered to the partner, listing its coverage zip codes and its service
    /// endpoints.
    /// </summary>
    public class UtilityData
    {
        /// <summary>
        /// ID of the Utility
        /// </summary>        
        public int Id { get; set; }

        /// <summary>
        /// Name of the Utility
        /// </summary>        
        public string Name { get; set; }

        /// <summary>
        /// List of Zip Codes covered by the Utility
        /// </summary>
        public IEnumerable<string> CoverageArea { get; set; }

        /// <summary>
        /// URL to the Utility's OAuth implementation
        /// Utility will issue access tokens from this URL.
        /// </summary>        
        public string OAuthEndpoint { get; set; }

        /// <summary>
        /// URL to the Utility's IntervalPowerData Implementation
        /// This will retrieve the events of the designated users from the Utility's system.
        /// </summary>        
        public string IntervalPowerDataEndpoint { get; set; }

        /// <summary>
        /// URL to the Utility's Users Data Implementation
        /// This will provide information about the users of the specified Utility.
        /// </summary>        
        public string UserDataEndpoint { get; set; }

        /// <summary>
        /// URL to the Utility's Billing Data Implementation
        /// This will provide Billing data for the utility accounts.
        /// </summary>       
        public string BillingDataEndpoint { get; set; }

        /// <summary>
        /// URL to the Utility's Utility Data Implementation
        /// This will provide static information describing general info about the utility such as contact info.
        /// </summary>       
        public string UtilityDataEndpoint { get; set; }

        /// <summary>
        /// URL to the Utility's Access Owner Feed Implementation
        /// </summary>       
        public string AggregatedPowerDataEndpoint { get; set; }

        /// <summary>
        /// List of utility icon URLs.
        /// </summary>
        public IEnumerable<string> Icons { get; set; }

        /// <summary>
        /// Meter count reported for the utility.
        /// </summary>
        public int TotalMeters { get; set; }

        /// <summary>
        /// The ISO code for the country in which this exists e.g. US or CA.
        /// </summary>
        public string CountryCode { get; set; }

        /// <summary>
        /// Billing kinds the utility supports, as plain strings.
        /// </summary>
        public IEnumerable<string> SupportedBillingTypes { get; set; }
    }
}
