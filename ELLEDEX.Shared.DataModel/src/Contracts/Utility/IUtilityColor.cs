/*
 * Ties one color string to a utility id, with a short sequence and a ColorType.
 */
using ELLEDEX.Shared.DataModel.Enumerations;

namespace ELLEDEX.Shared.DataModel.Contracts.Utility
{
	public interface IUtilityColor
	{
		int UtilityId { get; set; }
		string Color { get; set; }
		short Sequence { get; set; }
		ColorType Type { get; set; }
	}
}
