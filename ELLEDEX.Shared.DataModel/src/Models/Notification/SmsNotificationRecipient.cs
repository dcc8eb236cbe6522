/*
 * Plain record pairing a recipient id with its NotificationMethod and that method's value, plus
 * UtilityId and SqlDbName; it has no logic.
 */
using ELLEDEX.Shared.DataModel.Enumerations;

namespace ELLEDEX.Shared.DataModel.Models.Notification
{
    public class SmsNotificationRecipient
    {
        public int UtilityId { get; set; }
        public string SqlDbName { get; set; }

        public int NotificationRecipientId { get; set; }

        public NotificationMethod NotificationMethod { get; set; }

        public string NotificationMethodValue { get; set; }
    }
}
