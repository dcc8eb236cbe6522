/*
 * Supplies HTTP security header values, with defaults, and the Content-Security-Policy text, all
 * overridable through a pipe-separated argument. GetContentSecurityPolicy returns an override as
 * given when one was supplied. Otherwise it builds the policy from a fixed template, inserting the
 * additions parsed from the argument and the skin directory passed in by the caller.
 */
using System;
using System.Collections.Generic;

namespace ELLEDEX.Shared.DataModel.Models.OverrideSettings
{
    public class SecurityHeaderSettings : IOverrideArgumentSettings<SecurityHeaderSettings>
    {
        public string XContentTypeOptions { get; set; } = "nosniff";

        public string ReferrerPolicy { get; set; } = "strict-origin-when-cross-origin";

        public string PermissionPolicy { get; set; } = "microphone=()";

        public SecurityHeaderSettings()
        {
        }

        private SecurityHeaderSettings(string argument)
        {
            // Positions are: full policy override, X-Content-Type-Options, Referrer-Policy, the
            // Permissions-Policy value, policy additions and frame-ancestor additions. An empty
            // part keeps its default, so "||no-referrer" changes only the referrer policy.
            var args = argument?.Split('|');
            if (args != null)
            {
                if (HasElement(args, 0))
                {
                    ContentSecurityPolicyOverride = args[0];
                }

                if (HasElement(args, 1))
                {
                    XContentTypeOptions = args[1];
                }

                if (HasElement(args, 2))
                {
                    ReferrerPolicy = args[2];
                }

                if (HasElement(args, 3))
                {
                    PermissionPolicy = args[3];
                }

                if (HasElement(args, 4))
                {
                    PolicyAdditions = args[4];
                }

                if (HasElement(args, 5))
                {
                    FrameAncestorAdditions = args[5];
                }
            }
        }

        /// <summary>
        /// Treats a missing index and an empty string alike, which lets an argument skip positions.
        /// </summary>
        private static bool HasElement(IReadOnlyList<string> arg, int index) => arg.Count > index && !string.IsNullOrEmpty(arg[index]);

        private string ContentSecurityPolicyOverride { get; set; }

        private string PolicyAdditions { get; set; }

        private string FrameAncestorAdditions { get; set; }

        public SecurityHeaderSettings Init(string argument)
        {
            return new SecurityHeaderSettings(argument);
        }
        /// <summary>
        /// Policy additions go into the script, default, style, image and font directives. The skin
        /// directory goes into each of those except script, and frame-ancestor additions go only
        /// into frame-ancestors. A null value interpolates as an empty string.
        /// </summary>
        private static string CspWithAdditions(string policyAddition, string frameAncestorAdditions, string skinDirectory) =>
        $"frame-ancestors 'self' {frameAncestorAdditions}; " +
        $"script-src 'nonce-<nonce-value>' 'strict-dynamic' 'self' {policyAddition}; " +
        $"default-src 'self' {policyAddition} https://maxcdn.bootstrapcdn.com {skinDirectory} https://www.google.com https://www.googletagmanager.com https://maps.googleapis.com https://maps.gstatic.com https://stackpath.bootstrapcdn.com/bootstrap/3.4.1/ https://fonts.googleapis.com https://fonts.gstatic.com/ https://www.gstatic.com translate.google.com translate.googleapis.com translate-pa.googleapis.com www.google-analytics.com; " +
        $"style-src 'self' 'unsafe-inline' {policyAddition} {skinDirectory} translate.google.com translate.googleapis.com https://stackpath.bootstrapcdn.com/bootstrap/3.4.1/ https://cdn.jsdelivr.net/npm/bootstrap@5.0.2/dist/css/ https://fonts.googleapis.com https://www.gstatic.com https://maxcdn.bootstrapcdn.com; " +
        $"img-src 'self' data: {policyAddition} {skinDirectory} https://www.gstatic.com/images/ https://fonts.gstatic.com https://www.google.com https://translate.googleapis.com https://maps.googleapis.com https://maps.gstatic.com; " +
        $"font-src 'self' data: {policyAddition} {skinDirectory} https://fonts.gstatic.com; " +
        $"report-uri /Home/ReportCsp;";

        /// <summary>
        /// An override replaces the whole template, so the additions and the skin directory are
        /// ignored whenever it is non-empty.
        /// </summary>
        public string GetContentSecurityPolicy(string skinDirectory)
        {
            return !string.IsNullOrEmpty(ContentSecurityPolicyOverride)
                ? ContentSecurityPolicyOverride
                : CspWithAdditions(PolicyAdditions, FrameAncestorAdditions, skinDirectory);
        }
    }
}
