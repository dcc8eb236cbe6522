/*
 * Configures a notification type through named properties: allowed methods, account management,
 * default handling, priority and the settings details type.
 */
using System;
using ELLEDEX.Shared.DataModel.Contracts.Notification;
using ELLEDEX.Shared.DataModel.Enumerations;

namespace ELLEDEX.Shared.DataModel.CustomAttributes
{
    public class NotificationConfigurationAttribute : Attribute
    {
        public NotificationMethod NotificationMethods { get; set; }

        public bool AccountManaged { get; set; } = false;

        public bool DefaultAsSystemMessage { get; set; } = false;

        public bool AllowDefault { get; set; } = true;

        /// <summary>
        /// DetailsType defaults to the INotificationSettingDetails interface unless a more specific
        /// type is named.
        /// </summary>
        public Type DetailsType { get; set; } = typeof(INotificationSettingDetails);

        public string Priority { get; set; }
    }
}
