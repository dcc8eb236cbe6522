using ELLEDEX.Shared.DataModel.Contracts.Authentication;

namespace Mobile.Models.Authorization
{
    public class GetIdentityProviderResponse : IGetIdentityProviderResponse
    {
        /// <summary>
        /// Null for a local user, who signs in with the password grant.
        /// </summary>
        public string IdentityProvider { get; set; }
    }
}
