namespace ELLEDEX.Shared.DataModel.Enumerations
{
    /// <summary>
    /// Identifies the type of data stored in each Series object.
    /// </summary>
    public enum SeriesType
    {
        /// <summary>
        /// Meter.
        /// </summary>        
        Meter = 1,
        /// <summary>
        /// External Meter.
        /// </summary>        
        ExternalMeter = 2,
        /// <summary>
        /// Account.
        /// </summary>
        Account = 3,
        /// <summary>
        /// WholeBuilding Meter.
        /// </summary>        
        WholeBuildingMeter = 4, 
        /// <summary>
        /// Billing Meter.
        /// </summary>        
        BillingMeter = 5
    }
}
