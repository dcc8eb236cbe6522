/*
 * Names one meter by its meter number.
 */
namespace ELLEDEX.Shared.DataModel.Models.ExternalClientIntegration.WeatherBug
{
    public class Meter
    {
        public string MeterNumber { get; set; }
    }
}
