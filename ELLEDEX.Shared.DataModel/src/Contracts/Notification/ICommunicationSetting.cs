/*
 * Models a notification setting and what hangs off it: the array of recipients it goes to, the
 * custom notification type it may use, and typed detail records. The setting and each recipient
 * expose Details as a string next to generic GetDetails accessors. The type argument selects which
 * detail interface comes back, such as the custom, program or threshold details declared here.
 * ISmsNotificationRecipient stands apart and names a recipient by id, together with a utility id
 * and a database name.
 */
using ELLEDEX.Shared.DataModel.Contracts.User;
using ELLEDEX.Shared.DataModel.Enumerations;
using ELLEDEX.Shared.DataModel.Enumerations.Notification;
using System;
using System.Collections.Generic;

namespace ELLEDEX.Shared.DataModel.Contracts.Notification
{
    public interface ICommunicationSetting
    {
        int Id { get; set; }
        int? MeterGroupId { get; set; }
        string MeterGroupName { get; set; }
        string AccountNumber { get; set; }
        string AccountNumberDisplay { get; set; }

        /// <summary>
        /// Used to group 2 or more notifications together in the notification center.
        /// </summary>
        string Grouping { get; set; }
        string Name { get; set; }
        string Description { get; set; }
        string Details { get; set; }
        NotificationType NotificationType { get; set; }
        bool Enabled { get; set; }
        int? UserId { get; set; }
        bool IsSystemNotification { get; set; }
        ICommunicationSettingRecipient[] Recipients { get; set; }
        /// <summary>
        /// String keys and values; a repeated key replaces the earlier value through the indexer
        /// but throws through Add.
        /// </summary>
        Dictionary<string, string> MeterDictionary { get; set; }
        INotificationCustomType NotificationCustomType { get; set; }

        /// <summary>
        /// T must be a reference type implementing INotificationSettingDetails, for example
        /// ICustomNotificationDetails, IProgramNotificationDetails or IThresholdDetails below.
        /// </summary>
        T GetDetails<T>() where T : class, INotificationSettingDetails;
    }

    public interface ICommunicationSettingRecipient
    {
        int Id { get; set; }
        NotificationMethod NotificationMethod { get; set; }
        string NotificationMethodValue { get; set; }
        string Details { get; set; }
        SmsStatus SmsStatus { get; set; }
        bool Enabled { get; set; }
        IDevice LocalDeviceInfo { get; set; }
        IDevice DeviceInfo { get; set; }
        IUserInfo UserInfo { get; set; }
        string GetDisplay();
        /// <summary>
        /// Recipient details use INotificationRecipientDetails rather than the setting-level
        /// constraint, and SetDetails&lt;T&gt; is the matching writer under the same constraint.
        /// </summary>
        T GetDetails<T>() where T : class, INotificationRecipientDetails;
        void SetDetails<T>(T value) where T : class, INotificationRecipientDetails;
    }

    public interface ICustomNotificationDetails : INotificationSettingDetails
    {
        int NotificationCustomTypeId { get; set; }
    }

    public interface INotificationCustomType
    {
        int Id { get; set; }
        string Name { get; set; }
        DateTime CreationDate { get; set; }
        bool IsActive { get; set; }
        /// <summary>
        /// The SMS and push flags let a custom type state which extra delivery channels it
        /// supports.
        /// </summary>
        bool HasSMSDeliveryOption { get; set; }
        string DBUser { get; set; }
        int? UserId { get; set; }
        DateTime? ChangeDate { get; set; }
        string Description { get; set; }
        bool HasPushDeliveryOption { get; set; }
    }

    public interface IProgramNotificationDetails : INotificationSettingDetails
    {
        int ProgramId { get; set; }
    }

    public interface ISmsNotificationRecipient
    {
        int UtilityId { get; set; }
        /// <summary>
        /// Identifies the recipient by utility id, a database name string and recipient id. The
        /// method and its value appear here as well as on the recipient record.
        /// </summary>
        string SqlDbName { get; set; }
        int NotificationRecipientId { get; set; }
        NotificationMethod NotificationMethod { get; set; }
        string NotificationMethodValue { get; set; }
    }

    public interface IThresholdDetails : INotificationSettingDetails
    {
        ThresholdType ThresholdType { get; set; }
        /// <summary>
        /// AccountManaged is get-only, so callers can read it but the interface gives no way to set
        /// it.
        /// </summary>
        bool AccountManaged { get; }
        int Counter { get; set; }
        DateTime CreatedDate { get; set; }
        /// <summary>
        /// LastOccurance and LastExceptionDate are nullable, so a threshold that has not yet fired
        /// reads as null rather than a date.
        /// </summary>
        DateTime? LastOccurance { get; set; }
        DateTime? LastExceptionDate { get; set; }
    }
}
