/*
 * Describes one dated range in a calendar, holding both the calendar id and the calendar object,
 * with non-nullable start and end dates.
 */
using System;

namespace ELLEDEX.Shared.DataModel.Contracts.StartStopTransfer.Shared
{
    public interface ICalendarDateRange
    {
        int Id { get; set; }
        int CalendarId { get; set; }
        ICalendar Calendar { get; set; }
        DateTime StartDate { get; set; }
        DateTime EndDate { get; set; }
        string Description { get; set; }
        int UserId { get; set; }
    }
}
