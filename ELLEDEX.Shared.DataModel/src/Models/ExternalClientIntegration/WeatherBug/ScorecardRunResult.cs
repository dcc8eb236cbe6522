/*
 * Reports one run by its id, how many reports it produced, and an optional time stamp.
 */
using System;

namespace ELLEDEX.Shared.DataModel.Models.ExternalClientIntegration.WeatherBug
{
    public class ScorecardRunResult
    {
        public string RunId { get; set; }
        public int ReportCount { get; set; }
        public DateTime? TimeStamp { get; set; }
    }
}
