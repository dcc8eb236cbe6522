// Stand-in for Xamarin.Essentials.WebAuthenticator and WebAuthenticatorResult (Xamarin.Essentials):
// there is no browser here to sign in with, so the sign-in page's URI is printed (and kept in
// DeviceHost.LastOpenedUri) and the user counts as having closed the browser: the task is
// cancelled, as the real one is then.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class WebAuthenticator
    {
        public static Task<WebAuthenticatorResult> AuthenticateAsync(Uri url, Uri callbackUrl)
        {
            DeviceHost.Open("WebAuthenticator", url);
            return Task.FromCanceled<WebAuthenticatorResult>(new System.Threading.CancellationToken(true));
        }
    }

    public class WebAuthenticatorResult
    {
        public Dictionary<string, string> Properties { get; } = new Dictionary<string, string>();

        public string AccessToken => Properties.TryGetValue("access_token", out var value) ? value : null;

        public string RefreshToken => Properties.TryGetValue("refresh_token", out var value) ? value : null;
    }
}
