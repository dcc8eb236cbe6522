/*
 * Carries the current password and the new email address for a username change.
 */
namespace ELLEDEX.Shared.DataModel.Contracts.User
{
    public interface IUpdateUsername
    {
        string CurrentPassword { get; set; }
        string NewEmailAddress { get; set; }
    }
}
