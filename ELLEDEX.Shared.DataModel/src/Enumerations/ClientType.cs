/*
 * Flags for client kinds; Public | Confidential gives 3.
 */
using System;

namespace ELLEDEX.Shared.DataModel.Enumerations
{
    [Flags]
    public enum ClientType
    {
        None = 0,

        Public = 1,
        Confidential = 1 << 1,
    }
}
