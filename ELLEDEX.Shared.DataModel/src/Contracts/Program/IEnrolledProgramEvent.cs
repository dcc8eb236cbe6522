/*
 * Pairs a program event with the account's result for that event.
 */
namespace ELLEDEX.Shared.DataModel.Contracts.Program
{
    public interface IEnrolledProgramEvent
    {
        IProgramEvent ProgramEvent { get; set; }
        IAccountProgramEventResult AccountProgramEventResult { get; set; }
    }
}
