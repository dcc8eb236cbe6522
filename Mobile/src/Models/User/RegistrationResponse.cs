/*
 * Result of a registration: whether it succeeded, and an error message.
 */
using ELLEDEX.Shared.DataModel.Contracts.User;

namespace Mobile.Models.User
{
    public class RegistrationResponse : IRegistrationResponse
    {
        public bool Success { get; set; }
        public string ErrorMessage { get; set; }
    }
}
