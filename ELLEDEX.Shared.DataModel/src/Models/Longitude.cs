/*
 * A longitude built from a decimal or a string. A value outside -180 to 180, or text that doesn't
 * parse, leaves DecimalDegrees null instead of throwing, and every formatter then returns an empty
 * string.
 */
using System;

namespace ELLEDEX.Shared.DataModel.Models
{
	public class Longitude : Coordinate
	{
		public static implicit operator Longitude(decimal longitudeDecimal)
		{
			var longitude = new Longitude();
			if (Math.Abs(longitudeDecimal) <= 180) {
				longitude.DecimalDegrees = longitudeDecimal;
			}
			return longitude;
		}

		public static implicit operator Longitude(string longitudeString) => Parse(longitudeString);
		public static Longitude Parse(string longitudeString)
		{
			var longitude = new Longitude();
			// Parsed with the current culture's number format.
			if (Decimal.TryParse(longitudeString, out decimal longitudeDecimal)) {
				if (Math.Abs(longitudeDecimal) <= 180) {
					longitude.DecimalDegrees = longitudeDecimal;
				}
			}
			return longitude;
		}

		public override string Hemisphere {
			get {
				// Zero counts as E.
				if (!this.DecimalDegrees.HasValue) return null;
				else return this.DecimalDegrees < 0 ? "W" : "E";
			}
		}
	}
}
