/*
 * Returns a UserResponseStatus, an error message and a list of activity log entries.
 */
using System.Collections.Generic;
using ELLEDEX.Shared.DataModel.Enumerations.User;

namespace ELLEDEX.Shared.DataModel.Contracts.User
{
    public interface IUserActivityLogResponse
    {
        UserResponseStatus Status { get; set; }
        string ErrorMessage { get; set; }
        List<IUserActivityLogItem> UserActivityLogItems { get; set; }
    }
}
