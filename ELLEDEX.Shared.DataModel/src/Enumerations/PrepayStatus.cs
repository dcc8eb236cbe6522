namespace ELLEDEX.Shared.DataModel.Enumerations
{
    using System;
    using global::ELLEDEX.Globalization.Resources;

    /// <summary>
    /// Prepay server status
    /// </summary>
    [Serializable]
    public enum PrepayStatus : short
    {
        /// <summary>
        /// The undefined
        /// </summary>
        Undefined = 0,

        /// <summary>
        /// The unknown
        /// </summary>
        [Name(nameof(Resource.Enum_PrepayStatus_Unknown), typeof(Resource))]
        Unknown = 1,

        /// <summary>
        /// The connected
        /// </summary>
        [Name(nameof(Resource.Enum_PrepayStatus_Connected), typeof(Resource))]
        Connected = 2,

        /// <summary>
        /// The disconnecting
        /// </summary>
        [Name(nameof(Resource.Enum_PrepayStatus_Pending_Discount), typeof(Resource))]
        PendingDisconnect = 3,

        /// <summary>
        /// The disconnected
        /// </summary>
        [Name(nameof(Resource.Enum_PrepayStatus_Disconnected), typeof(Resource))]
        Disconnected = 4,

        /// <summary>
        /// The pending connection
        /// </summary>
        [Name(nameof(Resource.Enum_PrepayStatus_Pending_Connection), typeof(Resource))]
        PendingConnection = 5,

        /// <summary>
        /// The disconnect failed
        /// </summary>
        [Name(nameof(Resource.Enum_PrepayStatus_Disconnect_Failed), typeof(Resource))]
        DisconnectFailed = 6,

        /// <summary>
        /// The connection failed
        /// </summary>
        [Name(nameof(Resource.Enum_PrepayStatus_Connection_Failed), typeof(Resource))]
        ConnectionFailed = 7
    }
}
