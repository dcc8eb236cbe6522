/*
 * Returns a status, an error message and a list of registered users. The list names
 * IRegisteredUserInfo by its full name, although the type is in this same namespace.
 */
using ELLEDEX.Shared.DataModel.Enumerations.User;
using System.Collections.Generic;

namespace ELLEDEX.Shared.DataModel.Contracts.User
{
    public interface IRegisteredUserResponse
    {
        RegisteredUserResponseStatus Status { get; set; }
        string ErrorMessage { get; set; }
        List<ELLEDEX.Shared.DataModel.Contracts.User.IRegisteredUserInfo> RegisteredUsers { get; set; }
    }

}
