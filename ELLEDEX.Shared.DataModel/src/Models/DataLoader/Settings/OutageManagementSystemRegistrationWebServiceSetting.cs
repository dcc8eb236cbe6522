/*
 * Settings for outage management system registration, adding a build string, notification URL,
 * user ID, password and registration ID to the standard web service setting.
 */
using ELLEDEX.Shared.DataModel.Models.DataLoader.Settings.Contracts;

namespace ELLEDEX.Shared.DataModel.Models.DataLoader.Settings
{
    public class OutageManagementSystemRegistrationWebServiceSetting<T> : StandardWebServiceSetting<T> where T : IMappable<T>, new()
    {
        public string BuildString { get; set; }

        public string NotificationURL { get; set; }

        public string NotificationUserID { get; set; }

        public string NotificationPwd { get; set; }

        public string RegistrationID { get; set; }
    }
}
