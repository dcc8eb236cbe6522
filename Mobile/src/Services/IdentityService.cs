using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Mobile.Helpers;
using Mobile.Models.Authorization;
using Xamarin.Essentials;

namespace Mobile.Services
{
    /// <summary>
    /// Talks to the sign-in server under Constants.ApiUri: the token endpoint and the identity
    /// provider lookup.
    /// </summary>
    public class IdentityService : IIdentityService
    {
        private readonly RequestProvider _requestProvider;

        public IdentityService(RequestProvider requestProvider)
        {
            _requestProvider = requestProvider;
        }

        /// <summary>
        /// Posts the password grant for the chosen utility. A refused grant comes back with Error
        /// set and no Value; a 2xx answer without an access token (such as the two-factor status
        /// 280) also gets an Error with that status.
        /// </summary>
        public async Task<ApiResult<UserToken>> GetTokenPasswordGrantAsync(string username, string password, string verificationCode = null)
        {
            var formData = new Dictionary<string, string>
            {
                { "grant_type", "password" },
                { "username", username },
                { "password", password },
                { "client_id", Constants.ClientId },
                { "client_secret", Constants.ClientSecret },
                { "scope", Constants.Scope },
                { "utility_id", GlobalSettings.Instance.Utility?.Id.ToString() ?? string.Empty },
            };

            if (!string.IsNullOrEmpty(verificationCode))
            {
                formData.Add("verification_code", verificationCode);
            }

            string urlEncodedString = await new FormUrlEncodedContent(formData).ReadAsStringAsync();

            var result = await _requestProvider.PostAsync<UserToken>($"{Constants.ApiUri}/connect/token", urlEncodedString);

            if (result.Error == null && result.Exception == null && result.Value?.AccessToken == null)
            {
                result.Error = new ApiProblemDetails(result.Value?.ErrorDescription, (int)(result.Status ?? HttpStatusCode.OK));
            }

            return result;
        }

        public async Task<GetIdentityProviderResponse> GetIdentityProvider(string email)
        {
            var uri = $"{Constants.ApiUri}/connect/identityprovider?email={WebUtility.UrlEncode(email)}";
            return (await _requestProvider.GetAsync<GetIdentityProviderResponse>(uri)).HandleValue(nameof(GetIdentityProvider));
        }

        /// <summary>
        /// Opens the sign-in server's authorize page for the provider in the browser; the browser
        /// returns to the app's URL scheme with the token. A closed browser cancels the task.
        /// </summary>
        public async Task<UserToken> GetTokenUsingBrowserChallenge(string identityProvider, bool signInNewUser)
        {
            var callbackUri = $"{Constants.BrandedAppUrlScheme}://signin";
            var formData = new Dictionary<string, string>
            {
                { "client_id", Constants.ClientId },
                { "scope", Constants.Scope },
                { "response_type", "token" },
                { "redirect_uri", callbackUri },
                { "acr_values", $"idp:{identityProvider}" },
                { "utility_id", GlobalSettings.Instance.Utility?.Id.ToString() ?? string.Empty },
            };

            if (signInNewUser)
            {
                formData.Add("prompt", "login");
            }

            string query = await new FormUrlEncodedContent(formData).ReadAsStringAsync();

            var result = await WebAuthenticator.AuthenticateAsync(new Uri($"{Constants.ApiUri}/connect/authorize?{query}"), new Uri(callbackUri));

            return new UserToken { AccessToken = result.AccessToken, RefreshToken = result.RefreshToken, TokenType = "Bearer" };
        }
    }
}
