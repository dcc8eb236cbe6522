/*
 * A latitude built from a decimal or a string. A value outside -90 to 90, or text that doesn't
 * parse, leaves DecimalDegrees null instead of throwing, and every formatter then returns an empty
 * string.
 */
using System;

namespace ELLEDEX.Shared.DataModel.Models
{
	public class Latitude : Coordinate
	{
		public static implicit operator Latitude(decimal latitudeDecimal)
		{
			var latitude = new Latitude();
			if (Math.Abs(latitudeDecimal) <= 90) {
				latitude.DecimalDegrees = latitudeDecimal;
			}
			return latitude;
		}

		public static implicit operator Latitude(string latitudeString) => Parse(latitudeString);
		public static Latitude Parse(string latitudeString)
		{
			var latitude = new Latitude();
			// Parsed with the current culture's number format.
			if (Decimal.TryParse(latitudeString, out decimal latitudeDecimal)) {
				if (Math.Abs(latitudeDecimal) <= 90) {
					latitude.DecimalDegrees = latitudeDecimal;
				}
			}
			return latitude;
		}

		public override string Hemisphere {
			get {
				// Zero counts as N.
				if (!this.DecimalDegrees.HasValue) return null;
				else return this.DecimalDegrees < 0 ? "S" : "N";
			}
		}
	}
}
