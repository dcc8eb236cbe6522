/*
 * One batch of scorecard results, together with a continuation token for requesting more.
 */
using System.Collections.Generic;

namespace ELLEDEX.Shared.DataModel.Models.ExternalClientIntegration.WeatherBug
{
    public class ScorecardFileResult
    {
        public string ContinuationToken { get; set; }
        public IEnumerable<ScorecardResult> Scorecards { get; set; }
    }
}
