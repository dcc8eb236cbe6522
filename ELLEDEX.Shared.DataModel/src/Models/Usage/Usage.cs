/*
 * Holds one meter reading, with Json.NET mapping for meter number, date and value, and flags for
 * gap-filled and maximum points that are kept out of JSON. The read-only properties format
 * ReadDate for chart labels in the current culture.
 */
using System;
using System.Drawing;
using Newtonsoft.Json;

namespace ELLEDEX.Shared.DataModel.Models.Usage
{
    public class Usage
    {
        public string MeterId { get; set; }
        [JsonProperty("MeterNumber")]
        public string MeterNumber { get; set; }
        [JsonProperty("ReadDate")]
        public DateTime ReadDate { get; set; }
        [JsonProperty("ReadValue")]
        public double? ReadValue { get; set; }
        public Color MeterColor { get; set; }
        /// <summary>
        /// These flags are set in code only; Json.NET skips them both when writing and when
        /// reading.
        /// </summary>
        [JsonIgnore]
        public bool IsGapFill { get; set; }
        [JsonIgnore]
        public bool IsMaxValue { get; set; }

        public string ReadDateDayOfWeekName
        {
            get
            {
                return ReadDate.ToString("dddd");
            }
        }

        public string ReadDateHourofDay
        {
            get
            {
                // Gives the hour with an AM/PM designator and no leading zero, such as 3PM for
                // 15:00.
                return ReadDate.ToString("htt");
            }
        }

        public string ReadDateShortMonthDate
        {
            get
            {
                // Gives the short month name and the day without a leading zero, such as Jan 5 in
                // an English culture.
                return ReadDate.ToString("MMM d");
            }
        }

        public string ReadDateShortMonthName
        {
            get
            {
                return ReadDate.ToString("MMM");
            }
        }
    }
}
