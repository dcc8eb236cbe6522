using System;
using System.CodeDom.Compiler;
using ELLEDEX.Shared.DataModel.Contracts.Notification;
using ELLEDEX.Shared.DataModel.Enumerations;


namespace Mobile.Models.Notification
{
    /// <summary>
    /// Represents an alert history item
    /// </summary>
    public class AlertHistoryItem : IAlertHistoryItem
    {
        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        /// <value>The identifier.</value>
        public Int32 Id { get; set; }

        /// <summary>
        /// Gets or sets the user identifier.
        /// </summary>
        /// <value>The user identifier.</value>
        public Int32? UserId { get; set; }

        /// <summary>
        /// Gets or sets the type of the message.
        /// </summary>
        /// <value>The type of the message.</value>
        public MessageType MessageType { get; set; }

        /// <summary>
        /// Gets or sets the account number.
        /// </summary>
        /// <value>The account number.</value>
        public string AccountNumber { get; set; }

        /// <summary>
        /// Gets or sets the meter group identifier.
        /// </summary>
        /// <value>The meter group identifier.</value>
        public Int32? MeterGroupId { get; set; }

        /// <summary>
        /// Gets or sets to.
        /// </summary>
        /// <value>To.</value>
        public String To { get; set; }

        /// <summary>
        /// Gets or sets the cc.
        /// </summary>
        /// <value>The cc.</value>
        public String Cc { get; set; }

        /// <summary>
        /// Gets or sets the bcc.
        /// </summary>
        /// <value>The bcc.</value>
        public String Bcc { get; set; }

        /// <summary>
        /// Gets or sets the subject.
        /// </summary>
        /// <value>The subject.</value>
        public String Subject { get; set; }

        /// <summary>
        /// Gets or sets the premise.
        /// </summary>
        /// <value>The premise.</value>
        public String Premise { get; set; }
        /// <summary>
        /// Gets or sets the body.
        /// </summary>
        /// <value>The body.</value>
        public string Body { get; set; }

        /// <summary>
        /// Gets or sets the sent date.
        /// </summary>
        /// <value>The sent date.</value>
        public DateTime SentDate { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance has been viewed.
        /// </summary>
        /// <value><c>true</c> if this instance has been viewed; otherwise, <c>false</c>.</value>
        public Boolean HasBeenViewed { get; set; }

        /// <summary>
        /// Gets or sets the off peak program id.
        /// </summary>
        /// <value>The off peak program id.</value>
        public Int32? OffPeakProgramId { get; set; }

        /// <summary>
        /// Gets or sets the message id.
        /// </summary>
        /// <value>The message id.</value>
        public String MessageId { get; set; }

        /// <summary>
        /// Gets or sets the date of the delivery status.
        /// </summary>
        /// <value>The date of the delivery status.</value>
        public DateTime? DeliveryStatusDate { get; set; }

        /// <summary>
        /// Gets or sets the delivery failure detail.
        /// </summary>
        /// <value>The delivery failure detail.</value>
        public String DeliveryFailureDetail { get; set; }

        /// <summary>
        /// Gets or sets the failure.
        /// </summary>
        /// <value>The failure.</value>
        public DateTime? Failure { get; set; }

        /// <summary>
        /// Gets or sets the opened.
        /// </summary>
        /// <value>The opened.</value>
        public DateTime? Opened { get; set; }

        /// <summary>
        /// Gets or sets the delivery.
        /// </summary>
        /// <value>The delivery.</value>
        public DateTime? Delivery { get; set; }

        /// <summary>
        /// Gets or sets the failure reason.
        /// </summary>
        /// <value>The failure reason.</value>
        public String FailureReason { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is sms.
        /// </summary>
        /// <value><c>true</c> if this instance is sms; otherwise, <c>false</c>.</value>
        public Boolean IsSms { get; set; }

        /// <summary>
        /// Gets or sets the phone number.
        /// </summary>
        /// <value>The phone number.</value>
        public String PhoneNumber { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is push.
        /// </summary>
        /// <value><c>true</c> if this instance is push; otherwise, <c>false</c>.</value>
        public Boolean IsPush { get; set; }

        /// <summary>
        /// Gets or sets the type of the notification method.
        /// </summary>
        /// <value>The type of the notification method.</value>
        public NotificationMethod NotificationMethod { get; set; }
    }
}
