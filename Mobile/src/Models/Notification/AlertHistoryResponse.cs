using System;
using ELLEDEX.Shared.DataModel.Contracts.Notification;
using ELLEDEX.Shared.DataModel.Enumerations.Notification;
using Newtonsoft.Json;

namespace Mobile.Models.Notification
{
    /// <summary>
    /// Represents a response to an alert history request
    /// </summary>
    public class AlertHistoryResponse : IAlertHistoryResponse
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="T:Mobile.Models.Notification.AlertHistoryResponse"/> class.
        /// </summary>
        /// <param name="alertHistoryItems">Alert history items.</param>
        [JsonConstructor]
        public AlertHistoryResponse(AlertHistoryItem[] alertHistoryItems)
        {
            // Json.NET binds alertHistoryItems to the AlertHistoryItems JSON property by name and
            // builds concrete items the interface array type could not. The array is kept by
            // reference, so storing another IAlertHistoryItem in it throws
            // ArrayTypeMismatchException. An absent field leaves it null.
            AlertHistoryItems = alertHistoryItems;
        }

        /// <summary>
        /// Gets the alert history response status.
        /// </summary>
        /// <value>The alert history response status.</value>
        public AlertHistoryResponseStatus Status { get; set; }

        /// <summary>
        /// Gets the error message.
        /// </summary>
        /// <value>The error message.</value>
        public String ErrorMessage { get; set; }

        /// <summary>
        /// Gets the notification center message.
        /// </summary>
        /// <value>The notification center message.</value>
        public String NotificationCenterMessage { get; set; }

        /// <summary>
        /// Gets or sets the alert history items.
        /// </summary>
        /// <value>The alert history items.</value>
        public IAlertHistoryItem[] AlertHistoryItems { get; set; }
    }
}
