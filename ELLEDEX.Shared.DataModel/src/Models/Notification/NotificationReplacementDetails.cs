/*
 * Settings record of text replacements and true/false conditional replacements, each keyed by
 * field name.
 */
using System;
using System.Collections.Generic;
using ELLEDEX.Shared.DataModel.Contracts.Notification;

namespace ELLEDEX.Shared.DataModel.Models.Notification
{
    /// <summary>
    /// Replacement fields
    /// </summary>
    [Serializable]
    public class NotificationReplacementDetails : INotificationSettingDetails
    {
        /// <summary>
        /// Starts with empty dictionaries so callers can add entries without null checks.
        /// </summary>
        public NotificationReplacementDetails()
        {
            RepFields = new Dictionary<string, string >();
            CondRepFields = new Dictionary<string, bool>();
        }

        /// <summary>
        /// Keeps the given dictionary references as they are, so later changes by the caller show
        /// here, and a null argument stays null.
        /// </summary>
        public NotificationReplacementDetails(IDictionary<string, string> repfields, IDictionary<string, bool> condrepfields)
        {
            RepFields = repfields;
            CondRepFields = condrepfields;
        }

        public IDictionary<string, string> RepFields { get; set; }
        public IDictionary<string, bool> CondRepFields { get; set; }
    }
}
