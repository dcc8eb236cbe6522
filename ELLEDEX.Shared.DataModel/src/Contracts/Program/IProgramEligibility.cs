/*
 * Ties a program id to an optional short rate code id and a class code.
 */
namespace ELLEDEX.Shared.DataModel.Contracts.Program
{
    public interface IProgramEligibility
    {
        int Id { get; set; }
        int ProgramId { get; set; }
        short? RateCodeId { get; set; }
        string ClassCode { get; set; }
    }
}
