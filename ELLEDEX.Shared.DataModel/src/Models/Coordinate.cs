/*
 * Base for a latitude or longitude stored as signed decimal degrees, from which it derives
 * degrees, minutes and seconds and formats them as text. Each derived value is recomputed from
 * DecimalDegrees on every read. While DecimalDegrees is unset, they all return null and the
 * formatters return an empty string. The derived parts are absolute values that drop the sign, so
 * subclasses supply the hemisphere letter instead.
 */
using System;

namespace ELLEDEX.Shared.DataModel.Models
{
	public abstract class Coordinate {
		public decimal? DecimalDegrees { get; set; }
		public abstract string Hemisphere { get;}
		public long? WholeDegrees {
			get {
				if (!this.DecimalDegrees.HasValue ) return null;
				// Truncates toward zero and then drops the sign: -73.9857 gives 73.
				return (long)Math.Abs(Math.Truncate(this.DecimalDegrees.Value ));
			}
		}

		public decimal? DecimalMinutes {
			get {
				int minutesPerHour = 60;
				if (!this.DecimalDegrees.HasValue ) return null;
				// The fraction of a degree, expressed in minutes: for -73.9857, 0.9857 × 60 =
				// 59.142.
				var remainder = Math.Abs(this.DecimalDegrees.Value ) - WholeDegrees;
				decimal? progress = remainder * minutesPerHour;
				return progress;
			}
		}

		public long? WholeMinutes {
			get {
				if (!this.DecimalDegrees.HasValue ) return null;
				return (long)Math.Truncate( this.DecimalMinutes.Value );
			}
		}

		public decimal? Seconds {
			get {
				int minutesPerHour = 60;
				if (!this.DecimalDegrees.HasValue ) return null;
				// The leftover fraction of a minute, times 60: 59.142 leaves 0.142, and 0.142 × 60
				// = 8.52 seconds.
				var remainder = this.DecimalMinutes - this.WholeMinutes;
				decimal? progress = remainder * minutesPerHour;
				return progress;
			}
		}

		public string ToDecimalDegrees() {
			if (!this.DecimalDegrees.HasValue) return string.Empty;
			return $"{this.DecimalDegrees:0.00000}°";
		}

		public string ToDegreesAndDecimalMinutes() {
			if (!this.DecimalDegrees.HasValue) return string.Empty;
			// As a longitude, -73.9857 prints 73° 59.142' W.
			return $"{this.WholeDegrees:0}° {this.DecimalMinutes:0.000}' {this.Hemisphere}";
		}

		public string ToDegreesMinutesAndSeconds() {
			if (!this.DecimalDegrees.HasValue) return string.Empty;
			// The same value prints 73° 59' 8.5" W, with seconds rounded to one place.
			return $"{this.WholeDegrees:0}° {this.WholeMinutes:0}' {this.Seconds:0.0}\" {this.Hemisphere}";
		}

		public override string ToString() {
			if (!this.DecimalDegrees.HasValue ) return string.Empty;
			// Same five decimal places as ToDecimalDegrees, but without the degree symbol.
			return $"{this.DecimalDegrees:0.00000}";
		}
	}
}
