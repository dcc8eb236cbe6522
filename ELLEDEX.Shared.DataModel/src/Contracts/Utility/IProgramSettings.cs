/*
 * Turns the programs feature on or off.
 */
namespace ELLEDEX.Shared.DataModel.Contracts.Utility
{
    public interface IProgramSettings
	{
		bool ProgramsEnabled { get; set; }
	}
}
