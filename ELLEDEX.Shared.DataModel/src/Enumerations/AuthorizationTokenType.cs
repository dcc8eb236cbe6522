using System;

namespace ELLEDEX.Shared.DataModel.Enumerations
{
    /// <summary>
    /// Authorization Token Type
    /// </summary>
    public enum AuthorizationTokenType
    {
        /// <summary>
        /// 0 is the default, so an uninitialized token type reads as None.
        /// </summary>
        None = 0,

        /// <summary>
        /// A User Token
        /// </summary>
        User = 1,

        /// <summary>
        /// A Client Token
        /// </summary>
        Client = 2
    }
}
