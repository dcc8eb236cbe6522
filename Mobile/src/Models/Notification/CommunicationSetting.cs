using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using ELLEDEX.Shared.DataModel.Contracts.Notification;
using ELLEDEX.Shared.DataModel.CustomAttributes;
using ELLEDEX.Shared.DataModel.Enumerations;
using ELLEDEX.Shared.DataModel.Models.Notification;
using Newtonsoft.Json;

namespace Mobile.Models.Notification
{
    /// <summary>
    /// One alert subscription with its recipients. Details holds the type-specific settings as
    /// JSON.
    /// </summary>
    public class CommunicationSetting : ICommunicationSetting
    {
        public CommunicationSetting()
        {
        }

        /// <summary>
        /// The concrete parameter types let Newtonsoft.Json build the interface-typed members.
        /// </summary>
        [JsonConstructor]
        public CommunicationSetting(CommunicationSettingRecipient[] recipients, NotificationCustomType notificationCustomType)
        {
            Recipients = recipients;
            NotificationCustomType = notificationCustomType;
        }

        public int Id { get; set; }
        public int? MeterGroupId { get; set; }
        public string MeterGroupName { get; set; }
        public string AccountNumber { get; set; }
        public string AccountNumberDisplay { get; set; }
        public string Grouping { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Details { get; set; }
        public NotificationType NotificationType { get; set; }
        public bool Enabled { get; set; }
        public int? UserId { get; set; }
        public bool IsSystemNotification { get; set; }
        public ICommunicationSettingRecipient[] Recipients { get; set; }
        public Dictionary<string, string> MeterDictionary { get; set; }
        public INotificationCustomType NotificationCustomType { get; set; }

        string _displayName;

        /// <summary>
        /// The alert's name as shown: the one given, else its Name, else its type's name.
        /// </summary>
        [JsonIgnore]
        public string DisplayName
        {
            get => _displayName ?? Name ?? NotificationType.GetName();
            set => _displayName = value;
        }

        #region What the alerts list shows of it

        /// <summary>
        /// The name of the category of its type, the heading it shows under.
        /// </summary>
        [JsonIgnore]
        public string AlertCategoryName =>
            (NotificationType.GetAttribute<NotificationCategoryTypeAttribute>()?.NotificationCategoryType ?? NotificationCategoryType.None).GetName();

        [JsonIgnore]
        public bool IsDefaultSystemNotification => IsSystemNotification;

        [JsonIgnore]
        public bool HasEditAndDelete => !IsSystemNotification;

        [JsonIgnore]
        public bool HasOnlyEdit => false;

        [JsonIgnore]
        public bool HasOnlyDelete => false;

        /// <summary>
        /// For a system alert, what its row says: its name and its recipients.
        /// </summary>
        [JsonIgnore]
        public string SystemNotificationDescription => DisplayName + RecipientsList;

        /// <summary>
        /// For a system alert: the user's system messaging choice, which the row's switch shows.
        /// </summary>
        [JsonIgnore]
        public bool SystemMessagingEnabled { get; set; }

        /// <summary>
        /// For a system alert: what the row's switch runs when flipped (the alerts page's).
        /// </summary>
        [JsonIgnore]
        public ICommand SystemMessagingEnabledToggledCommand { get; set; }

        /// <summary>
        /// The account for account-managed alerts, else the property.
        /// </summary>
        [JsonIgnore]
        public string DisplayAlertTargetDescription =>
            NotificationType.GetAttribute<NotificationConfigurationAttribute>()?.AccountManaged == true
                ? AccountNumberDisplay ?? AccountNumber
                : MeterGroupName ?? AccountNumberDisplay ?? AccountNumber;

        /// <summary>
        /// For a usage threshold: its usage type and interval, e.g. "Daily Usage".
        /// </summary>
        [JsonIgnore]
        public string AlertUsageTypeIntervalDescriptionDisplay =>
            UsageThreshold is UsageThresholdDetails d ? $"{d.Interval.GetName()} {d.UsageType.GetName()}" : null;

        [JsonIgnore]
        public string AlertDescriptionSeparatorOne => UsageThreshold != null ? ", " : null;

        [JsonIgnore]
        public string AlertDescriptionSeparatorTwo => UsageThreshold != null ? " " : null;

        /// <summary>
        /// For a usage threshold: its comparison and value, e.g. "Over 100".
        /// </summary>
        [JsonIgnore]
        public string AlertDetailsComparisonDisplay =>
            UsageThreshold is UsageThresholdDetails d ? $"{d.Comparison.GetName()} {d.Value}" : null;

        /// <summary>
        /// The enabled recipients, on a line of their own.
        /// </summary>
        [JsonIgnore]
        public string RecipientsList =>
            "\n" + string.Join(", ", (Recipients ?? new ICommunicationSettingRecipient[0]).Where(x => x.Enabled).Select(x => x.GetDisplay()));

        UsageThresholdDetails UsageThreshold => NotificationType == NotificationType.Threshold ? GetDetails<UsageThresholdDetails>() : null;

        #endregion

        /// <summary>
        /// Details read as T; null when there are none.
        /// </summary>
        public T GetDetails<T>() where T : class, INotificationSettingDetails
        {
            return string.IsNullOrWhiteSpace(Details) ? null : JsonConvert.DeserializeObject<T>(Details);
        }
    }
}
