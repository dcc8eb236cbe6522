using Newtonsoft.Json;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ELLEDEX.Shared.DataModel.Models.MessageCenter
{
    /// <summary>
    /// Only members marked DataMember are serialized.
    /// </summary>
    [DataContract]
    public class MapFilter
    {
        [DataMember]
        public MapCoordinates Center { get; set; }

        [DataMember]
        public int ZoomLevel { get; set; }

        [DataMember]
        public List<MapCoordinates> PolygonCoordinates { get; set; }

        /// <summary>
        /// Returns JSON string of the Center if it exists, otherwise returns empty JSON object
        /// </summary>
        /// <returns></returns>
        public string GetCenterJson()
        {
            // A null Center gives "{}" so callers always receive a valid JSON object.
            return Center == null ? "{}" : JsonConvert.SerializeObject(Center);
        }

        /// <summary>
        /// Returns JSON string of the PolygonCoordinates if it exists, otherwise returns empty array
        /// </summary>
        /// <returns></returns>
        public string GetPolygonCoordinatesJson()
        {
            // A null list gives "[]"; an empty list also serializes as "[]".
            return PolygonCoordinates == null ? "[]" : JsonConvert.SerializeObject(PolygonCoordinates);
        }
    }
}
