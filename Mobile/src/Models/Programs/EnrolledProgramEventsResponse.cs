/*
 * Returns an enrolled program's events and yearly savings totals with a status and error text.
 * Json.NET builds both interface arrays through the concrete-typed constructor.
 */
using ELLEDEX.Shared.DataModel.Contracts.Program;
using ELLEDEX.Shared.DataModel.Enumerations.Program;
using Newtonsoft.Json;

namespace Mobile.Models.Programs
{
    public class EnrolledProgramEventsResponse : IEnrolledProgramEventsResponse
    {
        [JsonConstructor]
        public EnrolledProgramEventsResponse(EnrolledProgramEvent[] enrolledProgramEvents, AnnualTotalSavings[] annualTotalSavingsList)
        {
            // Both arrays are kept by reference through covariance. A property missing from the
            // JSON leaves the matching array null.
            IEnrolledProgramEvent[] events = enrolledProgramEvents;
            this.EnrolledProgramEvents = events;

            IAnnualTotalSavings[] savings = annualTotalSavingsList;
            this.AnnualTotalSavingsList = savings;
        }
        public IEnrolledProgramEvent[] EnrolledProgramEvents { get; set; }

        public IAnnualTotalSavings[] AnnualTotalSavingsList { get; set; }

        public EnrolledProgramEventsResponseStatus Status { get; set; }

        public string ErrorMessage { get; set; }
    }
}
