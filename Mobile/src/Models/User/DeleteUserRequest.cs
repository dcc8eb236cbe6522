/*
 * Request body that carries only the id of the user to delete.
 */
using ELLEDEX.Shared.DataModel.Contracts.User;
using ELLEDEX.Shared.DataModel.Enumerations;

namespace Mobile.Models.User
{
    public class DeleteUserRequest : IDeleteUserRequest
    {
        
        public int UserIdToDelete { get; set; }
    }
}
