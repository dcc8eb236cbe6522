using ELLEDEX.Shared.DataModel.Enumerations;

namespace Mobile.Models
{
    /// <summary>
    /// A meter of a property.
    /// </summary>
    public class Meter
    {
        public int Id { get; set; }
        public string MeterNumber { get; set; }
        public string MeterDescription { get; set; }
        public ServiceType ServiceType { get; set; }
    }
}
