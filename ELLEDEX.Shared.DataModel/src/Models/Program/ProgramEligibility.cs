/*
 * Links a program to an optional rate code by id, with an extra class code string outside the
 * IProgramEligibility contract.
 */
using ELLEDEX.Shared.DataModel.Contracts.Program;

namespace ELLEDEX.Shared.DataModel.Models.Program
{
    public class ProgramEligibility : IProgramEligibility
    {
        #region IProgramEligibility Implementation
        public int Id { get; set; }

        public int ProgramId { get; set; }

        public short? RateCodeId { get; set; }
        #endregion

        /// <summary>
        /// Class code IF NEB.
        /// </summary>
        public string ClassCode { get; set; }
    }
}
