/*
 * Reports whether registration succeeded, with an error message.
 */
namespace ELLEDEX.Shared.DataModel.Contracts.User
{
    public interface IRegistrationResponse
    {
        bool Success { get; set; }
        string ErrorMessage { get; set; }
    }
}
