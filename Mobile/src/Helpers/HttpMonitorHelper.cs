/*
 * Checks a server certificate's public key against a set of pinned keys and, when asked, records
 * each allowed or blocked request in an in-memory list. EnforceCertificatePinning is called from
 * the shared HttpClient's TLS callback for API requests. It reports every block through
 * Crashes.TrackError and passes its outcome to Log, which keeps entries only when enableLogging is
 * true.
 */
using Microsoft.AppCenter.Crashes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

namespace Mobile.Helpers
{
    public static class HttpMonitorHelper
    {
        #region certificate pinning

        public static bool EnforceCertificatePinning(Dictionary<string, string> pinned, HttpRequestMessage req,
            X509Certificate2 cert, X509Chain chain, SslPolicyErrors sslPolicyErrors, bool enableLogging = false)
        {
            // Only the leaf certificate's public key is compared, as a hex string; the chain plays
            // no part in matching. Both sides are upper-cased, so hex letter case does not matter.
            string serverPublicKey = cert.GetPublicKeyString().ToUpper();

            bool valid = false;

            // Only the dictionary values are compared; the keys are ignored. An empty dictionary
            // blocks every request.
            foreach (var kvp in pinned)
            {
                if (serverPublicKey == kvp.Value.ToUpper())
                {
                    valid = true;

                    break;
                }
            }

            if (valid)
            {
                Log($"[CERT PIN ALLOWED] {req.Method} {req.RequestUri.AbsoluteUri}", serverPublicKey, req, cert, chain,
                    sslPolicyErrors, enableLogging);

                return true;
            }
            else
            {
                Log($"[CERT PIN BLOCKED] {req.Method} {req.RequestUri.AbsoluteUri}", serverPublicKey,
                    req,
                    cert, chain, sslPolicyErrors, enableLogging);

                // log crash that may some day cause the app to be rejected!
                Crashes.TrackError(
                    new Exception(
                        $"[CERT PIN BLOCKED] {req.Method} {req.RequestUri.AbsoluteUri}"),
                    CrashHelper.CaptureUserInformation());

                return false;
            }
        }

        #endregion

        #region logging

        /// <summary>
        /// Static list shared across all requests and filled only by Log.
        /// </summary>
        private static List<LogInfo> _log = new List<LogInfo>();

        public class LogInfo
        {
            public LogInfo()
            {
                Created = DateTimeOffset.UtcNow;
            }

            public string ContextString { get; set; }
            public string ServerPublicKey { get; set; }
            public HttpRequestMessage HttpRequestMessage { get; set; }
            public DateTimeOffset Created { get; set; }
        }

        public static void Log(string contextString, string serverPublicKey, HttpRequestMessage req,
            X509Certificate2 cert, X509Chain chain, SslPolicyErrors sslPolicyErrors,
            bool enableLogging = false)
        {
            // HttpClientHelper calls EnforceCertificatePinning without enableLogging, so its
            // requests return here without being recorded.
            if (!enableLogging) return;    

            // Note: for logging developers verification of certificate pinning
            if (!_log.Where(x => x.ContextString == contextString).Any())
            {
                _log.Add(new LogInfo
                {
                    ContextString = contextString,
                    ServerPublicKey = serverPublicKey,
                    HttpRequestMessage = req
                });
            }
        }

        public static void WriteLogToOutput()
        {
            // Note: for logging developers verification of certificate pinning
            var logByServerKey = (from x in _log
                        group x by x.ServerPublicKey into serverGroup
                        select serverGroup).ToList();

            foreach (var serverGroup in logByServerKey)
            {
                foreach (var entry in serverGroup)
                {
                    break;
                }
            }

            foreach (var item in _log)
            {
            }
        }

        #endregion
    }
}
