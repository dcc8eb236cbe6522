using ELLEDEX.Shared.DataModel.Contracts;
using ELLEDEX.Shared.DataModel.Contracts.Notification;
using ELLEDEX.Shared.DataModel.Contracts.User;
using ELLEDEX.Shared.DataModel.Enumerations;
using ELLEDEX.Shared.DataModel.Enumerations.Notification;
using Mobile.Models.User;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace Mobile.Models.Notification
{
    /// <summary>
    /// Where an alert goes: an email address, a phone for SMS, or a device for push. Details holds
    /// the method-specific settings as JSON.
    /// </summary>
    public class CommunicationSettingRecipient : ICommunicationSettingRecipient
    {
        public CommunicationSettingRecipient()
        {
        }

        /// <summary>
        /// The concrete parameter types let Newtonsoft.Json build the interface-typed members.
        /// </summary>
        [JsonConstructor]
        public CommunicationSettingRecipient(DevicePushInfo localDeviceInfo, DevicePushInfo deviceInfo, UserInfo userInfo)
        {
            LocalDeviceInfo = localDeviceInfo;
            DeviceInfo = deviceInfo;
            UserInfo = userInfo;
        }

        public int Id { get; set; }
        public NotificationMethod NotificationMethod { get; set; }
        public string NotificationMethodValue { get; set; }
        public string Details { get; set; }
        public SmsStatus SmsStatus { get; set; }
        public bool Enabled { get; set; }
        public IDevice LocalDeviceInfo { get; set; }
        public IDevice DeviceInfo { get; set; }
        public IUserInfo UserInfo { get; set; }

        #region The recipients page's own state

        /// <summary>
        /// Added on the recipients page and not saved yet.
        /// </summary>
        [JsonIgnore]
        public bool IsNewRecipient { get; set; }

        [JsonIgnore]
        public bool IsSelected { get; set; }

        [JsonIgnore]
        public bool UserIsDeviceTagOwner { get; set; }

        [JsonIgnore]
        public bool UserIsUtilityUserTagOwner { get; set; }

        [JsonIgnore]
        public string RecipientChipIconText { get; set; }

        [JsonIgnore]
        public string RecipientChipDisplayText { get; set; }

        [JsonIgnore]
        public Color RecipientChipSelectedBackgroundColor { get; set; }

        [JsonIgnore]
        public Color RecipientChipSelectedTextColor { get; set; }

        [JsonIgnore]
        public FontAttributes RecipientChipTextFontAttributes { get; set; }

        public override string ToString() => GetDisplay();

        #endregion

        /// <summary>
        /// A device's nickname (else its name) for push; otherwise the address or number.
        /// </summary>
        public string GetDisplay()
        {
            if (NotificationMethod == NotificationMethod.Push)
            {
                return DeviceInfo?.Nickname ?? DeviceInfo?.Name ?? NotificationMethodValue;
            }

            return NotificationMethodValue;
        }

        public T GetDetails<T>() where T : class, INotificationRecipientDetails
        {
            return string.IsNullOrWhiteSpace(Details) ? null : JsonConvert.DeserializeObject<T>(Details);
        }

        public void SetDetails<T>(T value) where T : class, INotificationRecipientDetails
        {
            Details = value == null ? null : JsonConvert.SerializeObject(value);
        }
    }
}
