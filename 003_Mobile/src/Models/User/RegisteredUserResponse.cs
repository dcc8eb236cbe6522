using System.Collections.Generic;
using ELLEDEX.Shared.DataModel.Contracts.User;
using ELLEDEX.Shared.DataModel.Enumerations.User;

namespace Mobile.Models.User
{
    /// <summary>
    /// Any IRegisteredUserInfo implementation fits in RegisteredUsers, which stays null until
    /// assigned.
    /// </summary>
    public class RegisteredUserResponse : IRegisteredUserResponse
    {
        public RegisteredUserResponseStatus Status { get; set; }
        public string ErrorMessage { get; set; }
        public List<IRegisteredUserInfo> RegisteredUsers { get; set; }
    }
}
