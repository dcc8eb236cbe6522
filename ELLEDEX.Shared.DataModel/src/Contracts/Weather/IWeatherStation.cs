/*
 * Describes a weather station by id, name, call sign and non-nullable latitude and longitude, with
 * nullable elevation and start and end dates, plus a collection of its readings.
 */
using System;
using System.Collections.Generic;

namespace ELLEDEX.Shared.DataModel.Contracts.Weather
{
    public interface IWeatherStation
    {
        string Id { get; set; }
        string Name { get; set; }
        string CallSign { get; set; }
        float Latitude { get; set; }
        float Longitude { get; set; }
        float? Elevation { get; set; }
        DateTime? StartDate { get; set; }
        DateTime? EndDate { get; set; }
        ICollection<IWeather> Weathers { get; set; }
    }
}
