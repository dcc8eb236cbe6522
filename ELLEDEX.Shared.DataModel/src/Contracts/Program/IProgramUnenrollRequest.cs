/*
 * Asks to remove one account from one program.
 */
namespace ELLEDEX.Shared.DataModel.Contracts.Program
{
    public interface IProgramUnenrollRequest
    {
        string AccountNumber { get; set; }

        int ProgramId { get; set; }
    }
}
