/*
 * Holds the sign-in server's token reply as Json.NET reads it, where each JsonProperty binds a
 * snake_case field name to its property.
 */
using Newtonsoft.Json;

namespace Mobile.Models.Authorization
{
    /// <summary>
    /// The sign-in server's token response (OAuth 2.0 names).
    /// </summary>
    public class UserToken
    {
        [JsonProperty("access_token")]
        public string AccessToken { get; set; }

        [JsonProperty("token_type")]
        public string TokenType { get; set; }

        /// <summary>
        /// In OAuth 2.0, this is the token's lifetime in seconds from when it was issued.
        /// </summary>
        [JsonProperty("expires_in")]
        public int ExpiresIn { get; set; }

        [JsonProperty("refresh_token")]
        public string RefreshToken { get; set; }

        [JsonProperty("authorization_id")]
        public string AuthorizationId { get; set; }

        /// <summary>
        /// In OAuth 2.0, error and error_description come back instead of the tokens when the
        /// request is refused.
        /// </summary>
        [JsonProperty("error")]
        public string Error { get; set; }

        [JsonProperty("error_description")]
        public string ErrorDescription { get; set; }
    }
}
