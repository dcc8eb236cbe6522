/*
 * Owns one shared HttpClient and offers helpers to check, remove or add default request headers on
 * that client or on a given one. The client's TLS callback rejects connections that have
 * certificate errors and applies public-key pinning to API requests. GetHttpClient creates the
 * client on first use. The header helpers fall back to the shared client when none is passed, and
 * they turn an HttpHeaderKey into a header name through its HttpHeaderKeyAttribute. Failures in
 * the callback are reported through Crashes.TrackError with CrashHelper's properties.
 */
using Microsoft.AppCenter.Crashes;
using ELLEDEX.Shared.DataModel.Enumerations;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using System.Net.Http.Headers;

namespace Mobile.Helpers
{
    public static class HttpClientHelper
    {
        #region Statics

        /// <summary>
        /// Shared by every caller that does not pass its own client; default headers set on it
        /// apply to all requests sent through it.
        /// </summary>
        private static HttpClient _httpClient;

        public static HttpClient GetHttpClient(bool forceNew = false)
        {
            // forceNew builds a new client and replaces the shared one, so later calls return the
            // new instance without the previous default headers.
            if (!forceNew && _httpClient != null)
            {
                return _httpClient;
            }

            HttpClientHandler handler = new HttpClientHandler
            {
                ServerCertificateCustomValidationCallback = OnServerCertificateCustomValidationCallback
            };

            _httpClient = new HttpClient(handler);

            return _httpClient;
        }

        private static bool OnServerCertificateCustomValidationCallback(HttpRequestMessage req,
            X509Certificate2 cert, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            try
            {
                // Any platform validation error, such as a name mismatch, an untrusted chain or a
                // missing certificate, rejects the connection before any URI or pin check.
                if (sslPolicyErrors != SslPolicyErrors.None)
                {
                    Crashes.TrackError(
                        new Exception(string.Format(
                            $"SSL policy error(s) detected...{sslPolicyErrors}")),
                        CrashHelper.CaptureUserInformation());

                    return false;
                }

                // exclude the upgrade check from the HTTP VPN monitor
                if (req.RequestUri.AbsoluteUri == $"{Constants.ApiUri}/Application/ClientUpgradeCheck")
                {
                    // Because this check follows the policy-error check, the upgrade-check request
                    // still needs a normally valid certificate; only pinning is skipped.
                    return true;
                }

                // validate if the request is made against the base api uri
                bool validCertPinning = req.RequestUri.AbsoluteUri.StartsWith(Constants.ApiUri)
                    ? HttpMonitorHelper.EnforceCertificatePinning(Constants.PinnedPublicKeys, req, cert,
                        chain, sslPolicyErrors)
                    : true;

                // Requests outside Constants.ApiUri are accepted once they pass normal validation;
                // requests under it must match a pinned key.
                return validCertPinning;
            }
            catch (Exception ex)
            {
                Crashes.TrackError(ex, CrashHelper.CaptureUserInformation());
            }

            // Reached only when the callback throws; the exception is reported and the connection
            // is refused.
            return false;
        }

        #endregion

        #region Helpers

        public static bool CheckDefaultRequestHeaderExists(HttpHeaderKey headerKey, HttpClient client = null)
        {
            if (client == null)
            {
                client = GetHttpClient();
            }

            // Only presence is tested; the header's values are discarded.
            bool retVal = client.DefaultRequestHeaders.TryGetValues(
                headerKey.GetAttribute<HttpHeaderKeyAttribute>().KeyName,
                out IEnumerable<string> _);

            return retVal;
        }

        public static bool RemoveDefaultRequestHeader(HttpHeaderKey headerKey, HttpClient client = null)
        {
            if (client == null)
            {
                client = GetHttpClient();
            }

            bool retVal = client.DefaultRequestHeaders.Remove(
                headerKey.GetAttribute<HttpHeaderKeyAttribute>().KeyName);

            return retVal;
        }

        public static void EnsureDefaultRequestHeaderExists(HttpHeaderKey headerKey, string headerValue,
            HttpClient client = null)
        {
            if (client == null)
            {
                client = GetHttpClient();
            }

            switch (headerKey)
            {
                case HttpHeaderKey.Accept:
                    // Accept goes through the typed collection, and Contains relies on
                    // header-value equality, so an equal media type is not added twice.
                    if (!client.DefaultRequestHeaders.Accept.Contains(
                        new MediaTypeWithQualityHeaderValue(headerValue)))
                    {
                        client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue(headerValue));
                    }

                    break;
                default:
                    EnsureDefaultRequestHeaderExists(client,
                        headerKey.GetAttribute<HttpHeaderKeyAttribute>().KeyName, headerValue);

                    break;
            }
        }

        private static void EnsureDefaultRequestHeaderExists(HttpClient client, string headerName, string headerValue)
        {
            // Appends headerValue to any existing values by exact string match. With "a" present,
            // adding "b" gives "a","b", while adding "a" again changes nothing.
            if (client.DefaultRequestHeaders.TryGetValues(headerName, out IEnumerable<string> values))
            {
                List<string> valuesAsList = values.ToList();

                bool headerExists = false;

                foreach (string value in valuesAsList)
                {
                    if (value == headerValue)
                    {
                        headerExists = true;
                        break;
                    }
                }

                if (!headerExists)
                {
                    valuesAsList.Add(headerValue);

                    // The header is removed and added back with the full list, keeping earlier
                    // values in their order.
                    client.DefaultRequestHeaders.Remove(headerName);
                    client.DefaultRequestHeaders.Add(headerName, valuesAsList);
                }
            }
            else
            {
                client.DefaultRequestHeaders.Add(headerName, new List<string> { headerValue });
            }
        }

        #endregion
    }
}
