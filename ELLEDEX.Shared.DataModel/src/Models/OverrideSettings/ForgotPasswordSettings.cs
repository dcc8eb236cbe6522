/*
 * Reads two expiration times in minutes from an override argument "minutes|newUserMinutes". A part
 * that is missing or not an integer keeps its default of 10 or 2880, and a null argument keeps
 * both.
 */
using System;

namespace ELLEDEX.Shared.DataModel.Models.OverrideSettings
{
    public class ForgotPasswordSettings : IOverrideArgumentSettings<ForgotPasswordSettings>
    {
        public int ExpirationInMinutes { get; set; } = 10;

        public int? NewUserExpirationInMinutes { get; set; } = 2880; // 2 days

        public ForgotPasswordSettings()
        {
        }

        public ForgotPasswordSettings(string argument)
        {
            var split = argument?.Split('|');
            if (split != null && split.Length > 0 && int.TryParse(split[0], out var expiration))
            {
                ExpirationInMinutes = expiration;
            }
            // Example: "15" sets 15 minutes and keeps 2880 for new users; "x|60" keeps 10 and sets
            // 60.
            if (split != null && split.Length > 1 && int.TryParse(split[1], out var newUserExpiration))
            {
                NewUserExpirationInMinutes = newUserExpiration;
            }
        }

        public ForgotPasswordSettings Init(string argument)
        {
            return new ForgotPasswordSettings(argument);
        }
    }
}
