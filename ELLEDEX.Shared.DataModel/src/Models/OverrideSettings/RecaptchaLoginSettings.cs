/*
 * Reads reCAPTCHA keys and per-page enable flags from an override argument
 * "siteKey|secretKey|login|guestPay|insideLoginPay|feedbackModal". Init returns a new instance,
 * and a null or blank argument leaves the keys null and every flag false.
 */
using System;

namespace ELLEDEX.Shared.DataModel.Models.OverrideSettings
{
    public class RecaptchaLoginSettings : IOverrideArgumentSettings<RecaptchaLoginSettings>
    {
        public string SiteKey { get; set; }

        public string SecretKey { get; }

        public bool LoginEnabled { get; }

        public bool GuestPayEnabled { get; }

        public bool InsideLoginPayEnabled { get; }

        public bool FeedbackModalEnabled { get; }

        public RecaptchaLoginSettings()
        {
        }

        private RecaptchaLoginSettings(string argument)
        {
            if (!string.IsNullOrWhiteSpace(argument))
            {
                var split = argument.Split('|');
                // With a single part, no keys are set and every flag stays false.
                if (split.Length > 1 )
                {
                    SiteKey = split[0];
                    SecretKey = split[1];
                }

                // Exactly two parts turn login on by default. With three or more, login follows
                // the third part, so "k|s|yes" leaves it false, because bool.TryParse accepts only
                // true or false, in any case.
                if (split.Length == 2)
                {
                    LoginEnabled = true;
                }

                if (split.Length > 2 && bool.TryParse(split[2], out var login))
                {
                    LoginEnabled = login;
                }

                if (split.Length > 3 && bool.TryParse(split[3], out var guestPay))
                {
                    GuestPayEnabled = guestPay;
                }

                if (split.Length > 4 && bool.TryParse(split[4], out var portal))
                {
                    InsideLoginPayEnabled = portal;
                }

                if (split.Length > 5 && bool.TryParse(split[5], out var feedbackModal))
                {
                    FeedbackModalEnabled = feedbackModal;
                }
            }
        }

        public RecaptchaLoginSettings Init(string argument)
        {
            return new RecaptchaLoginSettings(argument);
        }
    }
}
