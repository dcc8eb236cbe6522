/*
 * Reply to a device registration call, carrying a status value next to an error message string.
 */
using ELLEDEX.Shared.DataModel.Contracts.User;
using ELLEDEX.Shared.DataModel.Enumerations.User;

namespace Mobile.Models.User
{
    public class RegisterDeviceResponse : IRegisterDeviceResponse
    {
        public RegisterDeviceResponseStatus Status { get; set; }

        public string ErrorMessage { get; set; }
    }
}
