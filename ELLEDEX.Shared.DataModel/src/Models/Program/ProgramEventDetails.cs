/*
 * Tracks a program's notification schedule. The initial notice, two reminders, start and end each
 * have a send flag, an optional date and a sent flag, and results have a send flag only. The
 * object round-trips through JSON with Json.NET, so it can be stored as text.
 */
using ELLEDEX.Shared.DataModel.Contracts.Program;
using Newtonsoft.Json;
using System;

namespace ELLEDEX.Shared.DataModel.Models.Program
{
    [System.Serializable]
    public class ProgramEventDetails : IProgramEventDetails
    {
        #region IProgramEventDetails Implementation

        public bool SendInitialNotification { get; set; }

        public DateTime? InitialNotificationDate { get; set; }

        public bool InitialNotficationSent { get; set; }

        public bool SendReminderOne { get; set; }

        public DateTime? ReminderOneDate { get; set; }

        public bool ReminderOneSent { get; set; }

        public bool SendReminderTwo { get; set; }

        public DateTime? ReminderTwoDate { get; set; }

        public bool ReminderTwoSent { get; set; }

        public bool SendStartNotification { get; set; }

        public DateTime? StartNotificationDate { get; set; }

        public bool StartNotificationSent { get; set; }

        public bool SendEndNotification { get; set; }

        public DateTime? EndNotificationDate { get; set; }

        public bool EndNotificationSent { get; set; }

        public bool SendResultsNotification { get; set; }
        #endregion

        public string Serialize()
        {
            return JsonConvert.SerializeObject(this);
        }

        public static ProgramEventDetails DeSerialize(string details)
        {
            // Null or empty text gives a new instance, with every flag false and every date null,
            // without calling Json.NET.
            return string.IsNullOrEmpty(details) ? new ProgramEventDetails() : JsonConvert.DeserializeObject<ProgramEventDetails>(details);
        }
    }
}
