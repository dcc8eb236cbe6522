/*
 * A weather station, with its id, name, call sign, coordinates, optional elevation and optional
 * start and end dates. It owns a collection of observations that starts out as an empty list.
 * Stations sort by Id alone. ToString gives a comma-separated line with empty fields for missing
 * optional values.
 */
using System;
using System.Collections.Generic;
using ELLEDEX.Shared.DataModel.Contracts.Weather;

namespace ELLEDEX.Shared.DataModel.Models
{
    [Serializable]
    public class WeatherStation : IWeatherStation, IComparable<WeatherStation>
    {
        public WeatherStation()
        {
            Weathers = new List<IWeather>();
        }

        public string Id { get; set; }
        public string Name { get; set; }
        public string CallSign { get; set; }
        public float Latitude { get; set; }
        public float Longitude { get; set; }
        public float? Elevation { get; set; }

        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }

        public virtual ICollection<IWeather> Weathers { get; set; }

        /// <summary>
        /// Uses culture-sensitive string ordering, and a null Id on this instance throws.
        /// </summary>
        public int CompareTo(WeatherStation other)
        {
            return Id.CompareTo(other.Id);
        }

        /// <summary>
        /// Dates use the current culture's short date format.
        /// </summary>
        public override string ToString()
        {
            return string.Join(",", Id, Name, CallSign, Latitude, Longitude,
                Elevation.HasValue ? Elevation.Value.ToString() : "", StartDate.HasValue ? StartDate.Value.ToShortDateString() : "",
                EndDate.HasValue ? EndDate.Value.ToShortDateString() : "");
        }
    }
}
