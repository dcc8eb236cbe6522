/*
 * Data contract for an OAuth 2.0 token response, where the access token is read from the member
 * named access_token.
 */
using System.Runtime.Serialization;

namespace ELLEDEX.Shared.DataModel.Models.ExternalClientIntegration.WeatherBug
{
    [DataContract]
    public class AuthorizationToken
    {
        [DataMember]
        public OAuth20 OAuth20 { get; set; }
    }

    [DataContract]
    public class OAuth20
    {
        [DataMember(Name = "access_token")]
        public AccessToken AccessToken { get; set; }
    }
}
