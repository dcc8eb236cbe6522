using System;

namespace ELLEDEX.Shared.DataModel.Enumerations
{
    /// <summary>
    /// The scope type
    /// </summary>
    [Serializable]
    public enum ScopeType : short
    {
        /// <summary>
        /// The undefined
        /// </summary>
        Undefined = 0,
        /// <summary>
        /// The account
        /// </summary>
        Account = 1,
        /// <summary>
        /// The service location
        /// </summary>
        ServiceLocation = 2,
        /// <summary>
        /// The meter
        /// </summary>
        Meter = 3
    }
}
