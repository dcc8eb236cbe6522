namespace ELLEDEX.Shared.DataModel.Enumerations
{
    /// <summary>
    /// Represents the type of outage report
    /// </summary>
    public enum OutageType
    {
        /// <summary>
        /// Standard outage
        /// </summary>
        Standard = 1
    }
}
