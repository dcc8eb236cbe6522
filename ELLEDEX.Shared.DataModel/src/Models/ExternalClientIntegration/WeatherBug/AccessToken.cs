using System.Runtime.Serialization;

namespace ELLEDEX.Shared.DataModel.Models.ExternalClientIntegration.WeatherBug
{
    /// <summary>
    /// The access token of the partner's token reply. Only its name is used.
    /// </summary>
    [DataContract]
    public class AccessToken
    {
    }
}
