/*
 * Returns an account's enrolled programs, a wait-list flag, a status and error text.
 */
using ELLEDEX.Shared.DataModel.Contracts.Program;
using ELLEDEX.Shared.DataModel.Enumerations.Program;
using Newtonsoft.Json;

namespace Mobile.Models.Programs
{

    //annoying duplicated interface pattern to work with JsonConstructor / third party library non supported properties

    public class EnrolledProgramsResponse : IEnrolledProgramsResponse
    {
        /// <summary>
        /// Json.NET passes concrete AccountProgram objects here, and they are stored by reference
        /// as the interface-typed array. The other properties are set afterwards through their
        /// setters.
        /// </summary>
        [JsonConstructor]
        public EnrolledProgramsResponse (AccountProgram[] accountPrograms)
        {
            IAccountProgram[] _prog = accountPrograms;

            AccountPrograms = _prog;
        }
        public IAccountProgram[] AccountPrograms { get; set; }
        
        public bool IsOnWaitList { get; set; }

        public EnrolledProgramsResponseStatus Status { get; set; }

        public string  ErrorMessage { get; set; }        
    }
}
