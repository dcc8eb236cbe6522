/*
 * Asks for the programs an account is eligible for, limited to one program type.
 */
using ELLEDEX.Shared.DataModel.Enumerations;
using Newtonsoft.Json;
namespace Mobile.Models.Programs
{
    public class EligibleProgramsRequest
    {
        public string AccountNumber { get; set; }

        public ProgramType ProgramType { get; set; }
    }
}
