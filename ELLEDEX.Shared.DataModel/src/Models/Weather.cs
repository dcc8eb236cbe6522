/*
 * One weather observation from a station, with optional measurements for each field. Observations
 * sort by station and then by read time. ToString writes the observation as a comma-separated
 * line, leaving missing values empty. ToSeriesPoint turns it into a temperature WeatherPoint, so
 * it can join point sets built from IPointConvertible items.
 */
using System;
using ELLEDEX.Shared.DataModel.Contracts.Weather;

namespace ELLEDEX.Shared.DataModel.Models
{
    [Serializable]
    public class Weather : IWeather, IComparable<Weather>, IPointConvertible
    {

        public string StationId { get; set; }
        public DateTime ReadDate { get; set; }
        public virtual IWeatherStation Station { get; set; }
        public float? Temperature { get; set; }
        public float? DewPoint { get; set; }
        public float? WindSpeed { get; set; }
        public short? WindDirection { get; set; }
        public SkyConditions? SkyConditions { get; set; }
        public float? Pressure { get; set; }
        public double? PrecipitationOneHour { get; set; }
        public float? PrecipitationSixHour { get; set; }
        public int? Humidity { get; set; }
        public double? SolarRadiation { get; set; }
        public string WeatherDescription { get; set; }

        /// <summary>
        /// StationId is compared with culture-sensitive string ordering, and ReadDate breaks ties.
        /// A null StationId on this instance throws.
        /// </summary>
        public int CompareTo(Weather other)
        {
            var stationCompare = StationId.CompareTo(other.StationId);
            return stationCompare == 0 ? ReadDate.CompareTo(other.ReadDate) : stationCompare;
        }

        /// <summary>
        /// The field order is fixed, so any reader of this line depends on it. Temperature is
        /// passed without PropertyToString, but string.Join also renders null as empty.
        /// </summary>
        public override string ToString()
        {
            return string.Join(",", StationId, PropertyToString(ReadDate), Temperature,
                PropertyToString(DewPoint), PropertyToString(WindSpeed), PropertyToString(WindDirection),
                SkyConditionsToString(SkyConditions), PropertyToString(Pressure),
                PropertyToString(PrecipitationOneHour), PropertyToString(PrecipitationSixHour),
                PropertyToString(Humidity), PropertyToString(SolarRadiation));
        }

        /// <summary>
        /// Only temperature, one-hour precipitation, humidity, solar radiation and read date are
        /// carried over. Dew point, wind, pressure, six-hour precipitation, sky conditions and
        /// description are dropped.
        /// </summary>
        public DataPoint ToSeriesPoint()
        {
            return new WeatherPoint
            {
                Unit = Enumerations.DataUnit.Temperature,
                Value = Temperature,
                Precipitation = PrecipitationOneHour,
                Humidity = Humidity,
                SolarRadiation = SolarRadiation,
                Date = ReadDate
            };
        }

        private string SkyConditionsToString(SkyConditions? sc)
        {
            // Writes the enum's numeric value, cast through byte, rather than its name.
            return sc.HasValue ? ((byte)sc.Value).ToString() : "";
        }

        private string PropertyToString(object o)
        {
            return o == null ? "" : o.ToString();
        }
    }
}
