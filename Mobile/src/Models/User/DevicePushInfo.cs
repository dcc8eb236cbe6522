/*
 * Describes a device for push delivery: its identifier and integration type, an optional nickname,
 * and its platform details.
 */
using ELLEDEX.Shared.DataModel.Contracts;
using ELLEDEX.Shared.DataModel.Enumerations;

namespace Mobile.Models.User
{
    /// <summary>
    /// This device as the push service knows it.
    /// </summary>
    public class DevicePushInfo : IDevice
    {
        public string DeviceIdentifier { get; set; }
        public IntegrationType DeviceIntegrationType { get; set; }
        /// <summary>
        /// CommunicationSettingRecipient.GetDisplay shows this first for a push recipient, then
        /// Name, then the method value.
        /// </summary>
        public string Nickname { get; set; }
        public string Idiom { get; set; }
        public string Manufacturer { get; set; }
        public string Model { get; set; }
        public string Name { get; set; }
        public string Platform { get; set; }
        public string Version { get; set; }
    }
}
