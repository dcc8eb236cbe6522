/*
 * Returns a delete outcome as a DeleteUserResponseStatus and an error message.
 */
using ELLEDEX.Shared.DataModel.Enumerations.User;

namespace ELLEDEX.Shared.DataModel.Contracts.User
{
    public interface IDeleteUserResponse
    {
        DeleteUserResponseStatus Status { get; set; }
        string ErrorMessage { get; set; }
    }
}
