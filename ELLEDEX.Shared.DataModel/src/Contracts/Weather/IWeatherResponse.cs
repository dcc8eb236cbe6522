/*
 * Returns a WeatherResponseStatus, an error message and a list of weather readings.
 */
using ELLEDEX.Shared.DataModel.Enumerations.Weather;
using System.Collections.Generic;

namespace ELLEDEX.Shared.DataModel.Contracts.Weather
{
    public interface IWeatherResponse
    {
        WeatherResponseStatus Status { get; set; }
        string ErrorMessage { get; set; }
        List<IWeather> Weather { get; set; }
    }
}
