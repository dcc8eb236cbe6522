using Mobile.Models.Notification;
using Mobile.ViewModels.Base;

namespace Mobile.ViewModels.Items
{
    /// <summary>
    /// A text recipient of one of the user's alerts, listed on the alerts page while it waits for
    /// its confirmation (or is blocked); GroupName is the heading it shows under.
    /// </summary>
    public class PendingSmsRecipientItemViewModel : ExtendedBindableObject
    {
        public CommunicationSetting CommunicationSetting { get; set; }
        public CommunicationSettingRecipient Recipient { get; set; }
        public string GroupName { get; set; }

        public string RecipientDisplay => Recipient?.GetDisplay();
    }
}
