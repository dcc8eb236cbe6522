#region

using ELLEDEX.Shared.DataModel.Contracts.StartStopTransfer.Shared;

#endregion

namespace Mobile.Models.StartStopTransfer.Shared
{
    /// <summary>
    /// Concrete type for ICalendar, so Json.NET can build the calendar that CalendarDateRange
    /// receives through its constructor. It holds data only, with no behaviour of its own.
    /// </summary>
    public class Calendar : ICalendar
    {
        #region Interface Implementations

        /// <summary>
        ///     Represents the unique identifier for the calendar
        /// </summary>
        public int Id
        {
            get;
            set;
        }

        /// <summary>
        ///     Represents the CIS unique name for the calendar
        /// </summary>
        public string Name
        {
            get;
            set;
        }

        /// <summary>
        ///     Represents the CIS unique description for the calendar
        /// </summary>
        public string Description
        {
            get;
            set;
        }

        /// <summary>
        ///     Represents the user id for the calendar. Will be retrieved and used by external / legacy calendars.
        ///     Will be 0 for internal calendars.
        /// </summary>
        public int UserId
        {
            get;
            set;
        }

        #endregion
    }
}
