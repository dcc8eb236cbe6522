/*
 * Builds the property bag attached to error reports sent with Crashes.TrackError: utility id,
 * network access state, selected property id and authorization id, each an empty string when its
 * source is null.
 */
using System.Collections.Generic;
using Xamarin.Essentials;

namespace Mobile.Helpers
{
    public static class CrashHelper
    {
        public static Dictionary<string, string> CaptureUserInformation()
        {
            Dictionary<string, string> eventProperties = new Dictionary<string, string>
            {
                {"UtilityId", GlobalSettings.Instance.Utility?.Id.ToString() ?? string.Empty},
                {"InternetStatus", Connectivity.NetworkAccess.ToString()},
                {"PropertyId", GlobalSettings.Instance.SelectedProperty?.Id.ToString() ?? string.Empty},
                {"AuthorizationId", GlobalSettings.Instance.UserToken?.AuthorizationId ?? string.Empty}
            };

            return eventProperties;
        }
    }
}
