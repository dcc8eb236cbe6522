/*
 * Holds days as bit flags so that several days combine into one value. For example, Monday |
 * Wednesday | Friday = 2 + 8 + 32 = 42, and all seven days = 127.
 */
using System;

namespace ELLEDEX.Shared.DataModel.Enumerations
{
    [Flags]
    public enum DaysOfWeek
    {
        Sunday = 1,
        Monday = 2,
        Tuesday = 4,
        Wednesday = 8,
        Thursday = 16,
        Friday = 32,
        Saturday = 64
    }
}
