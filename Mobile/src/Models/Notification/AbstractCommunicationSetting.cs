/*
 * Maps a notification type to an icon code string and a display name through two static helpers
 * that derived communication-setting classes call; neither keeps state, so they can be called in
 * any order.
 */
using System;
using ELLEDEX.Shared.DataModel.Contracts.Notification;
using ELLEDEX.Shared.DataModel.Enumerations;

namespace Mobile.Models.Notification
{
    /// <summary>
    /// Base class for communication settings
    /// </summary>
    public class AbstractCommunicationSetting
    {
        /// <summary>
        /// Gets the notification type icon code.
        /// </summary>
        /// <returns>The notification type icon code.</returns>
        /// <param name="notificationType">Notification type.</param>
        protected static string GetNotificationTypeIconCode(NotificationType notificationType)
        {
            // Each case returns a fixed string literal, so the result never depends on anything
            // but the enum value passed in.
            switch (notificationType)
            {
                case NotificationType.Email:
                    return "\uF013";
                case NotificationType.Call:
                    return "\uF201";
                case NotificationType.Mobile:
                    return "\uF519";
                // ConnectIQ, IQ100, IQ200 and IQ500 fall through to one shared code, so changing
                // it changes all four.
                case NotificationType.ConnectIQ:
                case NotificationType.IQ100:
                case NotificationType.IQ200:
                case NotificationType.IQ500:
                    return "\uF155";
                case NotificationType.IQXLight:
                    return "\uF56F";
                case NotificationType.PortablePowerBank:
                    return "\uF0AD";
                case NotificationType.Wearable:
                    return "\uF140";
                case NotificationType.Microgrids:
                    return "\uF688";
                case NotificationType.Solar:
                    return "\uF01C";
                // Unlisted values, including out-of-range casts, get this fallback instead of
                // null, so callers always receive a string.
                default:
                    return "\uF0E0";
            }
        }

        /// <summary>
        /// Gets the notification display name.
        /// </summary>
        /// <returns>The notification display name.</returns>
        /// <param name="notificationType">Notification type.</param>
        protected static String GetNotificationDisplayName(NotificationType notificationType)
        {
            // Passes false to the GetName extension; the text returned depends wholly on that
            // helper.
            return notificationType.GetName(false);
        }
    }
}
