/*
 * Records one account program's result for one program event, keeping a raw Details string next to
 * GetProgramEventDetails.
 */
namespace ELLEDEX.Shared.DataModel.Contracts.Program
{
    public interface IAccountProgramEventResult
    {
        int Id { get; set; }
        int AccountProgramId { get; set; }
        int ProgramEventId { get; set; }
        string Details { get; set; }

        IAccountProgramEventDetails GetProgramEventDetails();
    }
}
