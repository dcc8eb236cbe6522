namespace ELLEDEX.Shared.DataModel.Enumerations
{
    /// <summary>
    /// Represents the source of the outage service calls
    /// </summary>
    public enum OutageSource
    {
        /// <summary>
        /// The unknown
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// The data loader process
        /// </summary>
        DataLoaderProcess = 1,

        /// <summary>
        /// The o d event notification
        /// </summary>
        ODEventNotification = 2,

        /// <summary>
        /// The customers affected by outage notification
        /// </summary>
        CustomersAffectedByOutageNotification = 3,

        /// <summary>
        /// The outage event changed notification
        /// </summary>
        OutageEventChangedNotification = 4
    }
}
