/*
 * Describes one sent notification as kept in alert history. It records who received it (To, Cc,
 * Bcc or a phone number), the subject and body, the account, premise or meter group it concerns,
 * and a viewed flag. Delivery is tracked by nullable timestamps and failure text. The channel
 * appears twice, as IsSms/IsPush flags and as a NotificationMethod value, and nothing in this
 * interface ties the two together.
 */
using ELLEDEX.Shared.DataModel.Enumerations;
using System;

namespace ELLEDEX.Shared.DataModel.Contracts.Notification
{
    public interface IAlertHistoryItem
    {
        int Id { get; set; }
        int? UserId { get; set; }
        MessageType MessageType { get; set; }
        string AccountNumber { get; set; }
        int? MeterGroupId { get; set; }
        string To { get; set; }
        string Cc { get; set; }
        string Bcc { get; set; }
        string Subject { get; set; }
        string Premise { get; set; }
        string Body { get; set; }
        DateTime SentDate { get; set; }
        bool HasBeenViewed { get; set; }
        string MessageId { get; set; }
        DateTime? DeliveryStatusDate { get; set; }
        string DeliveryFailureDetail { get; set; }
        /// <summary>
        /// Failure, Opened and Delivery are nullable dates, so null means no time is recorded for
        /// that event.
        /// </summary>
        DateTime? Failure { get; set; }
        DateTime? Opened { get; set; }
        DateTime? Delivery { get; set; }
        string FailureReason { get; set; }
        bool IsSms { get; set; }
        string PhoneNumber { get; set; }
        bool IsPush { get; set; }
        NotificationMethod NotificationMethod { get; set; }
    }
}
