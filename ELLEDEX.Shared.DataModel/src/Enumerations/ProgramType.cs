namespace ELLEDEX.Shared.DataModel.Enumerations
{
	/// <summary>
	/// The kind of an enrollment program.
	/// </summary>
	public enum ProgramType
	{
		Unspecified = 0
	}
}
