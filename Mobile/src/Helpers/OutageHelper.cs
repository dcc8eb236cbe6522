using System;

namespace Mobile.Helpers
{
    /// <summary>
    /// Turns the utility's outage map setting into an address the browser can open.
    /// </summary>
    public class OutageHelper
    {
        /// <summary>
        /// The map address as an absolute URI; a setting without a scheme ("outages.example/map")
        /// is taken as https. Blank or unreadable settings give null.
        /// </summary>
        public Uri FilterOutageMapUrl(string outageMapUrl)
        {
            var url = outageMapUrl?.Trim();
            if (string.IsNullOrEmpty(url))
            {
                return null;
            }

            if (!url.StartsWith("http://", StringComparison.OrdinalIgnoreCase) && !url.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
            {
                url = "https://" + url.TrimStart('/');
            }

            return Uri.TryCreate(url, UriKind.Absolute, out var uri) ? uri : null;
        }
    }
}
