/*
 * Returns eligible programs with a status and error text, taking concrete Program objects so
 * Json.NET can fill the interface-typed array.
 */
using ELLEDEX.Shared.DataModel.Contracts.Program;
using ELLEDEX.Shared.DataModel.Enumerations.Program;
using Newtonsoft.Json;

namespace Mobile.Models.Programs
{
    public class EligibleProgramsResponse : IEligibleProgramsResponse
    {

        [JsonConstructor]
        public EligibleProgramsResponse(Models.Programs.Program[] programs)
        {
            // Array covariance stores the same array instance, not a copy.
            IProgram[] _prog = programs;
            this.Programs = _prog;

        }

        public IProgram[] Programs { get; set; }

        public EligibleProgramsResponseStatus Status { get; set; }

        public string ErrorMessage { get; set; }
    }
}
