using System.Runtime.Serialization;

namespace ELLEDEX.Shared.DataModel.Models.ExternalClientIntegration.WeatherBug
{
    /// <summary>
    /// A location tied to a partner's user. Only its name is used.
    /// </summary>
    [DataContract]
    public class Location
    {
    }
}
