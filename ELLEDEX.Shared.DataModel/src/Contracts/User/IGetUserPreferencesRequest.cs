/*
 * Requests user preferences with an optional save date, which may be null.
 */
using System;

namespace ELLEDEX.Shared.DataModel.Contracts.User
{
    public interface IGetUserPreferencesRequest
    {
        DateTime? PreferenceSaveDate { get; set; }
    }
}
