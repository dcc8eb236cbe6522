/*
 * Holds one weather reading for a station id and read date, with an IWeatherStation reference.
 * Every measurement is nullable, so a missing value reads as null rather than zero. One-hour
 * precipitation is a double, while the six-hour value is a float.
 */
using ELLEDEX.Shared.DataModel.Models;
using System;

namespace ELLEDEX.Shared.DataModel.Contracts.Weather
{
    public interface IWeather
    {
        string StationId { get; set; }
        DateTime ReadDate { get; set; }
        IWeatherStation Station { get; set; }
        float? Temperature { get; set; }
        float? DewPoint { get; set; }
        float? WindSpeed { get; set; }
        short? WindDirection { get; set; }
        SkyConditions? SkyConditions { get; set; }
        float? Pressure { get; set; }
        double? PrecipitationOneHour { get; set; }
        float? PrecipitationSixHour { get; set; }
        int? Humidity { get; set; }
    }
}
