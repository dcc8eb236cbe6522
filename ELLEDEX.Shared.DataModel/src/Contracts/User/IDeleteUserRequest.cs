/*
 * Carries the int id of the user to delete.
 */
namespace ELLEDEX.Shared.DataModel.Contracts.User
{
	public interface IDeleteUserRequest
	{
		int UserIdToDelete { get; set; }
	}
}
