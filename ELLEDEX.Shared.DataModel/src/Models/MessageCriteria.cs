/*
 * Selection criteria for a message: selected rate codes, property types, cities, class codes,
 * service types and outage statuses, plus name, details, notification type, public and
 * custom-notification flags, an optional user id and a map filter. Display attributes give labels
 * to Id, Name and NotificationType, the last two through resource keys.
 */
using System;
using ELLEDEX.Shared.DataModel.Enumerations;
using ELLEDEX.Shared.DataModel.Models.MessageCenter;

namespace ELLEDEX.Shared.DataModel.Models
{
    [Serializable]
    public class MessageCriteria
    {
        /// <summary>
        /// Starts every selection array empty rather than null, so a new criteria object can be
        /// iterated with no null checks; MapFilter, Name and Details still start null.
        /// </summary>
        public MessageCriteria()
        {
            SelectedRateCodes = new short[0];
            SelectedPropertyTypes = new short[0];
            SelectedCities = new string[0];
            SelectedServiceTypes = new ServiceType[0];
            SelectedClassCodes = new string[0];
            SelectedOutageStatus = new string[0];
        }

        [System.ComponentModel.DisplayName("To:")]
        public int Id { get; set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "Global_Text_Name", ResourceType = typeof(Globalization.Resources.Resource))]
        public string Name { get; set; }

        public short[] SelectedRateCodes { get; set; }

        public short[] SelectedPropertyTypes { get; set; }

        public string[] SelectedCities { get; set; }
        public string[] SelectedClassCodes { get; set; }

        public ServiceType[] SelectedServiceTypes { get; set; }

        public bool ManageMessagePublicStatus { get; set; }

        public bool IsPublic { get; set; }

        public bool IsCustomNotification { get; set; }
        public int NotificationCustomTypeId { get; set; }

        public string Details { get; set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "Global_Text_Notification_Type", ResourceType = typeof(Globalization.Resources.Resource))]
        public NotificationType NotificationType { get; set; }
        public int? UserId { get; set; }

        public MapFilter MapFilter { get; set; }
        public string[] SelectedOutageStatus { get; set; }
    }
}
