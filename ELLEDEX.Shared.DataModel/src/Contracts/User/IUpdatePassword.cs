/*
 * Holds a password change form: current password, new password with confirmation, an int rowCount,
 * and error or success text.
 */
namespace ELLEDEX.Shared.DataModel.Contracts.User
{
    public interface IUpdatePassword
    {
        string ConfirmNewPassword { get; set; }
        string CurrentPassword { get; set; }
        string NewPassword { get; set; }
        int rowCount { get; set; }
        string UpdatePasswordError { get; set; }
        string UpdatePasswordSuccess { get; set; }
    }
}
