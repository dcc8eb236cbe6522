namespace ELLEDEX.Shared.DataModel.Enumerations
{
	/// <summary>
	/// The kind of input a property question is answered with.
	/// </summary>
	public enum QuestionType
	{
		Dropdown = 1,
		IntegerEntry,
		TextEntry,
		LongTextEntry,
		DateEntry
	}
}
