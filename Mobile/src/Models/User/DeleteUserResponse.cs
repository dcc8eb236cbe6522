/*
 * Reply to a delete-user call, pairing a status value with a free-text error message.
 */
using ELLEDEX.Shared.DataModel.Contracts.User;
using ELLEDEX.Shared.DataModel.Enumerations.User;

namespace Mobile.Models.User
{
    public class DeleteUserResponse : IDeleteUserResponse
    {
        public DeleteUserResponseStatus Status { get; set; }

        public string ErrorMessage { get; set; }
    }
}
