/*
 * Attaches a cache duration in minutes to a member. The value is not range-checked, so 0 or a
 * negative number is stored unchanged.
 */
using ELLEDEX.Shared.DataModel.Contracts;
using System;

namespace ELLEDEX.Shared.DataModel.CustomAttributes
{
    public class CacheInfoAttribute : Attribute
    {
        public int DurationMinutes { get; }
        public CacheInfoAttribute(int durationMinutes)
        {
            DurationMinutes = durationMinutes;
        }
    }
}
