namespace ELLEDEX.Shared.DataModel.Enumerations
{
	/// <summary>
	/// A region that a replacement or a feature is available in.
	/// </summary>
	public enum Region
	{
		Unspecified = 0
	}
}
