/*
 * Configuration for a CIM web service load, adding usage interval entries, validation flags and
 * reject quality codes to the generic standard web service setting. Each interval entry pairs an
 * interval and usage type with a read date offset and its own list of read types. Each read type
 * has a CIM code, an optional service type and a generation flag.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using ELLEDEX.Shared.DataModel.Enumerations;
using ELLEDEX.Shared.DataModel.Models.DataLoader.Settings.Contracts;

namespace ELLEDEX.Shared.DataModel.Models.DataLoader.Settings
{
    [DisplayAttribute(Name = "CIM Web Service Setting")]
    public class CimWebServiceSetting<T> : StandardWebServiceSetting<T> where T : IMappable<T>, new()
    {        
        public CimUsageIntervalType[] UsageIntervals { get; set; }
        public string[] ValidationFlags { get; set; }
        public List<string> RejectQualityCodes { get; set; }
    }

    public class CimUsageIntervalType
    {
        public UsageInterval UsageInterval { get; set; }
        public UsageType UsageType { get; set; }
        public System.TimeSpan ReadDateOffset { get; set; }
        public CimReadType[] ReadTypes { get; set; }
    }

    public class CimReadType
    {
        public string CimCode { get; set; }
        /// <summary>
        /// Nullable, so a read type may leave the service type unset rather than take the enum's
        /// first value.
        /// </summary>
        public ServiceType? ServiceType { get; set; }
        public bool IsGen { get; set; }
    }
}
