/*
 * A latitude and longitude pair that data-contract serialization writes under the names "lat" and
 * "lng".
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace ELLEDEX.Shared.DataModel.Models.MessageCenter
{
    [DataContract]
    public class MapCoordinates
    {
        [DataMember(Name = "lat")]
        public double Latitude { get; set; }

        [DataMember(Name = "lng")]
        public double Longitude { get; set; }
    }
}
