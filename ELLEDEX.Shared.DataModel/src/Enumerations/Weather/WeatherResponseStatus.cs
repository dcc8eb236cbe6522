/*
 * Outcome code for a weather request: None is zero, Success 1 and Failed 2.
 */
namespace ELLEDEX.Shared.DataModel.Enumerations.Weather
{
    public enum WeatherResponseStatus
    {
        None = 0,
        Success,
        Failed
    }
}
