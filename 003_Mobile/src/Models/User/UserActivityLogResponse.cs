using System.Collections.Generic;
using ELLEDEX.Shared.DataModel.Contracts.User;
using ELLEDEX.Shared.DataModel.Enumerations.User;

namespace Mobile.Models.User
{
    /// <summary>
    /// The item list stays null unless assigned; Status uses UserResponseStatus.
    /// </summary>
    public class UserActivityLogResponse : IUserActivityLogResponse
    {
        public UserResponseStatus Status { get; set; }
        public string ErrorMessage { get; set; }
        public List<IUserActivityLogItem> UserActivityLogItems { get; set; }
    }
}
