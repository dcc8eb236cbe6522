using System;
using ELLEDEX.Shared.DataModel.Contracts.Notification;
using ELLEDEX.Shared.DataModel.Enumerations.Notification;

namespace ELLEDEX.Shared.DataModel.Models.Notification
{
    /// <summary>
    /// Push notification
    /// </summary>
    [Serializable]
    public class PushNotificationDeliveryDetails : INotificationRecipientDetails
    {
        /// <summary>
        /// Push Notification Type i.e 'Android'
        /// </summary>
        public PushNotificationType PushNotificationType { get; set; }

        /// <summary>
        /// Method for Generating PushNotificationDeliveryDetails Instance
        /// </summary>
        /// <param name="pushNotificationType"></param>
        /// <returns></returns>
        public static PushNotificationDeliveryDetails Create(PushNotificationType pushNotificationType)
        {
            // Factory that sets only the push type; other data must come from the contract or the
            // caller.
            return new PushNotificationDeliveryDetails
            {
                PushNotificationType = pushNotificationType
            };
        }
    }
}
