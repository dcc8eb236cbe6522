#region

using ELLEDEX.Shared.DataModel.Contracts.StartStopTransfer.Shared;
using Newtonsoft.Json;
using System;

#endregion

namespace Mobile.Models.StartStopTransfer.Shared
{
    /// <summary>
    /// Concrete type behind the excluded connection and disconnection date lists of the process
    /// model.
    /// </summary>
    public class CalendarDateRange : ICalendarDateRange
    {
        /// <summary>
        /// Calendar is typed as an interface, which Json.NET cannot create, so the nested calendar
        /// arrives through this concrete parameter. When it is absent, Calendar stays null.
        /// </summary>
        [JsonConstructor]
        public CalendarDateRange(Calendar calendar = null)
        {
            Calendar = calendar;
        }

        #region Interface Implementations

        /// <summary>
        ///     Represents the unique identifier for the calendar date range
        /// </summary>
        public int Id
        {
            get;
            set;
        }

        /// <summary>
        ///     Represents the unique identifier for the calendar to which this date range is associated.
        /// </summary>
        public int CalendarId
        {
            // Set independently of Calendar; nothing keeps CalendarId equal to Calendar.Id.
            get;
            set;
        }
       
        /// <summary>
        ///     Represents the calendar to which this date range is associated.
        /// </summary>
        public ICalendar Calendar
        {
            get;
            set;
        }

        /// <summary>
        ///     Represents the start of a date range to be assigned to a calendar.
        /// </summary>
        public DateTime StartDate
        {
            get;
            set;
        }

        /// <summary>
        ///     Represents the end of a date range to be assigned to a calendar.
        /// </summary>
        public DateTime EndDate
        {
            // Nothing here checks that EndDate is on or after StartDate.
            get;
            set;
        }

        /// <summary>
        ///     Represents the description of a date range to be assigned to a calendar.
        /// </summary>
        public string Description
        {
            get;
            set;
        }

        /// <summary>
        ///     Represents the user id to which this date is associated.  Will be 0 for utilities with no applicable user id assigned.
        /// </summary>
        public int UserId
        {
            get;
            set;
        }

        #endregion
    }
}
