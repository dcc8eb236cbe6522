/*
 * Holds a utility-defined alert type as plain data, with flags for SMS and push delivery beside
 * its dates and active state. CommunicationSetting's JSON constructor takes this concrete type to
 * fill its interface-typed member.
 */
using System;
using ELLEDEX.Shared.DataModel.Contracts.Notification;

namespace Mobile.Models.Notification
{
    /// <summary>
    /// A utility-defined kind of alert.
    /// </summary>
    public class NotificationCustomType : INotificationCustomType
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public DateTime CreationDate { get; set; }
        public bool IsActive { get; set; }
        public bool HasSMSDeliveryOption { get; set; }
        public string DBUser { get; set; }
        public int? UserId { get; set; }
        public DateTime? ChangeDate { get; set; }
        public string Description { get; set; }
        public bool HasPushDeliveryOption { get; set; }
    }
}
