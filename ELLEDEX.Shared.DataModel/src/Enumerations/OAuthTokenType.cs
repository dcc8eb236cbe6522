namespace ELLEDEX.Shared.DataModel.Enumerations
{
    /// <summary>
    /// OAuthType values used to identify the type of token to validate
    /// </summary>
    public enum OAuthTokenType
    {
        /// <summary>
        /// The authorization code.
        /// </summary>
        AuthorizationCode = 1,

        /// <summary>
        /// The access token.
        /// </summary>
        AccessToken = 2,

        /// <summary>
        /// The refresh token.
        /// </summary>
        RefreshToken = 3,
    }
}
