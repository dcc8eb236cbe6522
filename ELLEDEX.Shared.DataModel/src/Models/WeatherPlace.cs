/*
 * Serializable description of a place used for weather data. It holds coordinates, the retrieval
 * date, city, state abbreviation and full name, country, ElevFT, time zone name and location name.
 * The Order values 1 to 10 set the sequence in which the data contract serializer writes the
 * members.
 */
using System;
using System.Runtime.Serialization;

namespace ELLEDEX.Shared.DataModel.Models
{
    [Serializable]
    [DataContract()]
    public class WeatherPlace
    {
        [DataMember(Order = 1)]
        public double Latitude { get; set; }

        [DataMember(Order = 2)]
        public double Longitude { get; set; }

        /// <summary>
        /// Date this place was retrived/registered
        /// </summary>
        [DataMember(Order = 3)]
        public DateTime RetrieveDate { get; set; }

        [DataMember(Order = 4)]
        public string CityName { get; set; }

        [DataMember(Order = 5)]
        public string StateAbbrev { get; set; }

        [DataMember(Order = 6)]
        public string StateFull { get; set; }

        [DataMember(Order = 7)]
        public string Country { get; set; }

        [DataMember(Order = 8)]
        public double ElevFT { get; set; }

        [DataMember(Order = 9)]
        public string TimezoneName { get; set; }

        [DataMember(Order = 10)]
        public string LocationName { get; set; }
    }
}
