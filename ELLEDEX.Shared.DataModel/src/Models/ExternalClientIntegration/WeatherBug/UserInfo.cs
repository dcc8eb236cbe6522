using System.Runtime.Serialization;

namespace ELLEDEX.Shared.DataModel.Models.ExternalClientIntegration.WeatherBug
{
    /// <summary>
    /// The user part of an enrollment request. Only its name is used.
    /// </summary>
    [DataContract]
    public class UserInfo
    {
    }
}
