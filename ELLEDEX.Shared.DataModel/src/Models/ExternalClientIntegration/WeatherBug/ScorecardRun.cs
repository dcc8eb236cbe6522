/*
 * The outcome of a scorecard run request: its id, a code, an error message and the results for
 * each run.
 */
using System.Collections.Generic;

namespace ELLEDEX.Shared.DataModel.Models.ExternalClientIntegration.WeatherBug
{
    public class ScorecardRun
    {
        public string Id { get; set; }
        public string ErrorMessage { get; set; }
        public string Code { get; set; }
        public IEnumerable<ScorecardRunResult> Result { get; set; }
    }
}
