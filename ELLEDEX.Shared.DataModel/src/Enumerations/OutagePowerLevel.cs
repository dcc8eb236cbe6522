namespace ELLEDEX.Shared.DataModel.Enumerations
{
    /// <summary>
    /// Represents the power level of outage event
    /// </summary>
    public enum OutagePowerLevel
    {
        /// <summary>
        /// Outages with no power
        /// </summary>
        NoPower = 1,

        /// <summary>
        /// Outages with some power
        /// </summary>
        SomePower = 2,

        /// <summary>
        /// Outages with power
        /// </summary>
        Power = 3,
    }
}
