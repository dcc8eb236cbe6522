/*
 * Holds one event's notification plan as JSON in ProgramEvent.Details. The initial notice, two
 * reminders, the start notice and the end notice each have a send flag, a date and a sent flag.
 * One more flag covers a results notice.
 */
using ELLEDEX.Shared.DataModel.Contracts.Program;
using Newtonsoft.Json;
using System;
namespace Mobile.Models.Programs
{
    [Serializable]
    public class ProgramEventDetails : IProgramEventDetails
    {
        public bool SendInitialNotification { get; set; }
        public DateTime? InitialNotificationDate { get; set; }
        /// <summary>
        /// Property names are the JSON keys, so renaming this one would leave it false when reading
        /// existing Details text.
        /// </summary>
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
        public string Serialize() => JsonConvert.SerializeObject(this);
        public static ProgramEventDetails DeSerialize(string details)
        {
            // Null or empty text yields all flags false and all dates null.
            return string.IsNullOrEmpty(details) ? new ProgramEventDetails() : JsonConvert.DeserializeObject<ProgramEventDetails>(details);
        }
    }
}
