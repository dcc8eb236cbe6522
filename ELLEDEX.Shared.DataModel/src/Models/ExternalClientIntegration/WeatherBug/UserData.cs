using System.Collections.Generic;

namespace ELLEDEX.Shared.DataModel.Models.ExternalClientIntegration.WeatherBug
{
    /// <summary>
    /// User as known to the partner, with the locations tied to that user.
    /// </summary>
    public class UserData
    {
        /// <summary>
        /// Identifier of user in the partner's system
        /// </summary>
        public string UserId { get; set; }

        /// <summary>
        /// Email address of user in the partner's system
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// List of locations corresponding to that user
        /// </summary>
        public IEnumerable<Location> Locations { get; set; }

        /// <summary>
        /// SSO Endpoint
        /// </summary>
        public string SsoEndpoint { get; set; }
    }
}
