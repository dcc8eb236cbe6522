using System.Threading.Tasks;
using Mobile.Models.Authorization;

namespace Mobile.Services
{
    public interface IIdentityService
    {
        /// <summary>
        /// Signs in with the password grant; the verification code is sent when two-factor sign-in
        /// asks for it.
        /// </summary>
        Task<ApiResult<UserToken>> GetTokenPasswordGrantAsync(string username, string password, string verificationCode = null);

        /// <summary>
        /// The sign-in provider for the email; its IdentityProvider is null for a local user.
        /// </summary>
        Task<GetIdentityProviderResponse> GetIdentityProvider(string email);

        /// <summary>
        /// Signs in at the identity provider in the browser (asking for the account again for a new
        /// user) and returns the token the browser hands back.
        /// </summary>
        Task<UserToken> GetTokenUsingBrowserChallenge(string identityProvider, bool signInNewUser);
    }
}
