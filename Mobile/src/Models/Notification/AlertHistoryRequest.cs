using ELLEDEX.Shared.DataModel.Contracts.Notification;
using ELLEDEX.Shared.DataModel.Enumerations;

namespace Mobile.Models.Notification
{
    /// <summary>
    /// Represents a request to retrieve the alert messages sent to the user in the notification center
    /// </summary>
    public class AlertHistoryRequest : IAlertHistoryRequest
    {
        /// <summary>
        /// Gets the notification category type.
        /// </summary>
        /// <value>The notification category type.</value>
        public NotificationCategoryType? NotificationCategoryType { get; set; }

        /// <summary>
        /// Gets the notification type.
        /// </summary>
        /// <value>The notification type.</value>
        public NotificationType? NotificationType { get; set; }
    }
}
