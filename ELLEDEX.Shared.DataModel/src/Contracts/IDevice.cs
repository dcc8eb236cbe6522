using ELLEDEX.Shared.DataModel.Enumerations;
using ELLEDEX.Shared.DataModel.Models;

namespace ELLEDEX.Shared.DataModel.Contracts
{
    /// <summary>
    /// Describes a registered device; apart from the integration type, every member is free-form
    /// text.
    /// </summary>
    public interface IDevice
    {
        string DeviceIdentifier { get; set; }

        IntegrationType DeviceIntegrationType { get; set; }

        string Nickname { get; set; }

        /// <summary>
        /// Represents the device idiom, which may be tablet or phone, for instance.
        /// </summary>
        string Idiom { get; set; }

        string Manufacturer { get; set; }

        string Model { get; set; }

        string Name { get; set; }

        string Platform { get; set; }

        string Version { get; set; }
    }
}
