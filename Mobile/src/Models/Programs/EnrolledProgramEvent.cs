/*
 * Pairs a program event with this account's result for it, as one entry of an enrolled-events
 * list.
 */
using ELLEDEX.Shared.DataModel.Contracts.Program;
using Newtonsoft.Json;

namespace Mobile.Models.Programs
{
    public class EnrolledProgramEvent : IEnrolledProgramEvent
    {
        /// <summary>
        /// The concrete parameter types tell Json.NET which classes to create for the two interface
        /// properties.
        /// </summary>
        [JsonConstructor]
        public EnrolledProgramEvent(Models.Programs.ProgramEvent programEvent, Models.Programs.AccountProgramEventResult accountProgramEventResult) 
        {
            this.ProgramEvent = programEvent;
            this.AccountProgramEventResult = accountProgramEventResult;
        }        
        public IProgramEvent ProgramEvent { get; set; }

        public IAccountProgramEventResult AccountProgramEventResult { get; set; }
    }
}
