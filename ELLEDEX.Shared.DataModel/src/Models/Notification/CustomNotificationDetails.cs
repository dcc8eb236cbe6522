/*
 * Carries only the custom type id for a custom notification setting, serializable and exposed
 * through ICustomNotificationDetails.
 */
using System;
using ELLEDEX.Shared.DataModel.Contracts.Notification;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace ELLEDEX.Shared.DataModel.Models.Notification
{
    /// <summary>
    /// Custom notification
    /// </summary>
    [Serializable]
    public class CustomNotificationDetails : ICustomNotificationDetails
    {
        public int NotificationCustomTypeId { get; set; }
    }
}
