/*
 * Row type for a meter usage CSV, whose column headers come from the CsvConvertable attributes.
 * Identifiers, usage type, interval and direction are kept as text. ReadDate is required, while
 * UsageValue is nullable, so a row can carry a read date with no value.
 */
using System;
using ELLEDEX.Shared.DataModel.CustomAttributes;

namespace ELLEDEX.Shared.DataModel.Models
{
    public class MeterUsageRow
    {
        [CsvConvertable("Meter Number")]
        public string MeterNumber { get; set; }

        [CsvConvertable("Meter Id")]
        public string MeterId { get; set; }

        [CsvConvertable("Usage Type")]
        public string UsageType { get; set; }

        [CsvConvertable("Usage Interval")]
        public string UsageInterval { get; set; }

        [CsvConvertable("Usage Direction")]
        public string UsageDirection { get; set; }

        [CsvConvertable("Read Date")]
        public DateTime ReadDate { get; set; }

        [CsvConvertable("Usage Value")]
        public float? UsageValue { get; set; }
    }
}
