/*
 * Groups a program event's notification settings into five send, date and sent triples (initial,
 * two reminders, start and end), plus a lone flag for a results notification that has no date or
 * sent field.
 */
using System;

namespace ELLEDEX.Shared.DataModel.Contracts.Program
{
    public interface IProgramEventDetails
    {
        bool SendInitialNotification { get; set; }
        /// <summary>
        /// Each date is nullable, so a send flag can be set while its date is still empty.
        /// </summary>
        DateTime? InitialNotificationDate { get; set; }
        bool InitialNotficationSent { get; set; }

        bool SendReminderOne { get; set; }
        DateTime? ReminderOneDate { get; set; }
        bool ReminderOneSent { get; set; }

        bool SendReminderTwo { get; set; }
        DateTime? ReminderTwoDate { get; set; }
        bool ReminderTwoSent { get; set; }

        bool SendStartNotification { get; set; }
        DateTime? StartNotificationDate { get; set; }
        bool StartNotificationSent { get; set; }

        bool SendEndNotification { get; set; }
        DateTime? EndNotificationDate { get; set; }
        bool EndNotificationSent { get; set; }

        bool SendResultsNotification { get; set; }
    }
}
