/*
 * Wraps the IDevice details sent to register a device.
 */
namespace ELLEDEX.Shared.DataModel.Contracts.User
{
    public interface IRegisterDeviceRequest
    {
        IDevice DeviceInfo { get; set; }
    }
}
