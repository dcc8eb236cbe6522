/*
 * Returns the device registration outcome as a status value and an error message.
 */
using ELLEDEX.Shared.DataModel.Enumerations.User;

namespace ELLEDEX.Shared.DataModel.Contracts.User
{
    public interface IRegisterDeviceResponse
    {
        RegisterDeviceResponseStatus Status { get; set; }
        string ErrorMessage { get; set; }
    }
}
