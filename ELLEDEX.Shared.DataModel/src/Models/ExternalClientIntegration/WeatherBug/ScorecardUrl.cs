using System.Runtime.Serialization;

namespace ELLEDEX.Shared.DataModel.Models.ExternalClientIntegration.WeatherBug
{
    /// <summary>
    /// One link of a scorecard entry. Only its name is used.
    /// </summary>
    [DataContract]
    public class ScorecardUrl
    {
    }
}
