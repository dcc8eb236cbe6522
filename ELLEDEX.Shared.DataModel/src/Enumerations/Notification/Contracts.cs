/*
 * Status codes for notification work: five response enums share Unspecified, Success and Failed
 * numbered 0, 1 and 2, while the rest describe log events, queue state, push targets and SMS
 * consent.
 */
namespace ELLEDEX.Shared.DataModel.Enumerations.Notification
{
    public enum AlertHistoryResponseStatus
    {
        Unspecified = 0,
        Success,
        Failed
    }

    public enum CommunicationDeleteRecipientResponseStatus
    {
        Unspecified = 0,
        Success,
        Failed
    }

    public enum CommunicationDeleteResponseStatus
    {
        Unspecified = 0,
        Success,
        Failed
    }

    public enum CommunicationResendPendingRecipientResponseStatus
    {
        Unspecified = 0,
        Success,
        Failed
    }

    public enum CommunicationSaveResponseStatus
    {
        Unspecified = 0,
        Success,
        Failed
    }

    /// <summary>
    /// Values after None are numbered implicitly, so Delivered is 1, Failed 2 and Opened 3, and
    /// inserting a member would shift every later number.
    /// </summary>
    public enum NotificationLogEventStatus
    {
        None = 0,
        Delivered,
        Failed,
        Opened
    }

    public enum NotificationQueueStatus
    {
        None = 0,
        Queued = 1,
        Processing = 2
    }

    public enum PushNotificationType
    {
        None = 0,
        UtilityUser = 1,
        Device = 2
    }

    public enum SmsStatus
    {
        None = 0,
        OptOut = 1,
        OptIn = 2,
        PendingOptIn = 3
    }
}
