/*
 * Plain view model for one selectable meter group chip, pairing selection state with account and
 * location identifiers.
 */
namespace ELLEDEX.Shared.DataModel.Models.Alerts
{
	public class MeterGroupChip
	{
		public bool Selected { get; set; }
		public string Value { get; set; }
		public string MeterGroupName { get; set; }
		public bool HasSavedMeterGroupName { get; set; }
		public string Address { get; set; }
		public string AccountNumber { get; set; }
		public string ServiceLocationNumber { get; set; }
	}
}
