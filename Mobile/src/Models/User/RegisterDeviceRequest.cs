/*
 * Request for registering a device, holding its push details behind the IDevice interface.
 */
using ELLEDEX.Shared.DataModel;
using ELLEDEX.Shared.DataModel.Contracts;
using ELLEDEX.Shared.DataModel.Contracts.User;
using ELLEDEX.Shared.DataModel.Enumerations;
using Newtonsoft.Json;

namespace Mobile.Models.User
{
    public class RegisterDeviceRequest : IRegisterDeviceRequest
    {
        /// <summary>
        /// Deserialization runs through this constructor, and its concrete DevicePushInfo parameter
        /// lets Newtonsoft build a value for the interface-typed property.
        /// </summary>
        [JsonConstructor]
        public RegisterDeviceRequest(DevicePushInfo deviceInfo)
        {
            DeviceInfo = deviceInfo;
        }
        public IDevice DeviceInfo { get; set; }
    }
}
