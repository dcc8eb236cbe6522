/*
 * Serializable, short-backed authentication kinds numbered 1 through 6; 0 matches no member.
 */
using System;

namespace ELLEDEX.Shared.DataModel.Enumerations
{
    /// <summary>
    /// Authentication Type.
    /// </summary>
    [Serializable]
    public enum AuthenticationType : short
    {
        Local = 1,

        Oauth = 2,

        InvoiceCloud = 3,

        GALTAZO = 4,

        Asymmetric = 5,

        Symmetric = 6
    }
}
