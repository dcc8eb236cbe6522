/*
 * Settings for third-party notifications: authorization lifetime, notification types, certificate
 * validation and logging.
 */
using DynamicExpresso;
using ELLEDEX.Shared.DataModel.CustomAttributes;
using System.ComponentModel.DataAnnotations;

namespace ELLEDEX.Shared.DataModel.Models.DataLoader.Settings
{
    public class ThirdPartyNotificationsSetting
    {
        private int? _authorizationLifetimeMinutes;
        /// <summary>
        /// Reads as 60 minutes until a value is assigned.
        /// </summary>
        public int AuthorizationLifetimeMinutes { get => _authorizationLifetimeMinutes ?? 60; set => _authorizationLifetimeMinutes = value; }

        public string[] NotificationTypes { get; set; }

        public bool SuppressServerCertificateCustomValidation { get; set; }

        public bool VerboseLogging { get; set; }
    }
}
