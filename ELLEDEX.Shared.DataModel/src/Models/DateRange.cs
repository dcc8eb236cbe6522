/*
 * An inclusive span between two dates, with helpers that combine spans. The constructor orders its
 * arguments so that Start is not after End at construction. The instance GetIntersection overloads
 * funnel into the static one, which picks bounds by IntersectParam and returns null when the
 * bounds cross. GetOutersection covers both ranges. Parse, the implicit string conversion and
 * ToString share the text form Start=[...],End=[...].
 */
using System;
using System.Linq;
using ELLEDEX.Shared.DataModel.Enumerations;

namespace ELLEDEX.Shared.DataModel.Models
{
	public class DateRange
	{
		/// <summary>
		/// The two dates may be given in either order.
		/// </summary>
		public DateRange(DateTime date1, DateTime date2)
		{
			if (date1 > date2) {
				Start = date2;
				End = date1;
			} else {
				Start = date1;
				End = date2;
			}
		}
		public DateTime Start { get; set; }
		public DateTime End { get; set; }

		public TimeSpan Duration => End.Subtract(Start);
		/// <summary>
		/// Inclusive at both ends.
		/// </summary>
		public bool Contains(DateTime compare) => compare >= Start && compare <= End;

		public DateRange GetIntersection(DateTime compareFrom, DateTime compareTo, IntersectParam intersectParam = IntersectParam.Overlap) => GetIntersection(new DateRange(compareFrom, compareTo), intersectParam);

		public DateRange GetIntersection(DateRange compareRange, IntersectParam intersectParam = IntersectParam.Overlap) => GetIntersection(this, compareRange, intersectParam);

		public static DateRange GetIntersection(DateRange range1, DateRange range2, IntersectParam intersectParam = IntersectParam.Overlap) {
			// Placeholders only. An IntersectParam outside the four cases keeps them, which gives
			// a range at about the current time.
			var start = DateTime.Now;
			var end = DateTime.Now;
			var rangeStarts = new[] { range1.Start, range2.Start };
			var rangeEnds = new[] { range1.End, range2.End };
			switch(intersectParam) {
				// For ranges 1–10 and 5–20: Overlap gives 5–10, AfterPlusOverlap 5–20,
				// BeforePlusOverlap 1–10, and All 1–20.
				case IntersectParam.Overlap:
					start = rangeStarts.Max();
					end = rangeEnds.Min();
					break;
				case IntersectParam.AfterPlusOverlap:
					start = rangeStarts.Max();
					end = rangeEnds.Max();
					break;
				case IntersectParam.BeforePlusOverlap:
					start = rangeStarts.Min();
					end = rangeEnds.Min();
					break;
				case IntersectParam.All:
					start = rangeStarts.Min();
					end = rangeEnds.Max();
					break;
			}
			// Only Overlap can reach this, when the ranges don't meet: 1–3 and 5–9 give a start of
			// 5 after an end of 3, so null.
			if (start > end) return null;
			return new DateRange(start, end);
		}

		/// <summary>
		/// Spans from the earlier start to the later end, covering any gap between the ranges. A
		/// null side returns the other range as is, and two nulls give null.
		/// </summary>
		public static DateRange GetOutersection(DateRange range1, DateRange range2) {
			if (range1 != null && range2 != null) {
				var start = range1.Start < range2.Start ? range1.Start : range2.Start;
				var end = range1.End > range2.End ? range1.End : range2.End;
				return new DateRange(start, end);
			} else if (range1 == null) return range2;
			else if (range2 == null) return range1;
			else return null;
		}

		/// <summary>
		/// Expects comma-separated key=value parts with keys start and end in any case, values
		/// optionally in square brackets, as ToString writes. Null or whitespace text gives null.
		/// </summary>
		public static DateRange Parse(string value) {
			if (string.IsNullOrWhiteSpace(value)) return null;
			var components = value.Split(',');
			if (components.Length > 1) {
				DateTime? start = null;
				DateTime? end = null;
				foreach(var component in components) {
					var kvp = component.Split('=');
					// Convert.ToDateTime reads the value in the current culture and throws
					// FormatException on unreadable text. Unknown keys are ignored, and a repeated
					// key keeps its last value.
					if (kvp.Length > 1 && kvp[0].ToLower() == "start") start = Convert.ToDateTime(kvp[1].Replace("[", "").Replace("]", ""));
					else if (kvp.Length > 1 && kvp[0].ToLower() == "end") end = Convert.ToDateTime(kvp[1].Replace("[", "").Replace("]", ""));
				}
				if (start.HasValue && end.HasValue) return new DateRange(start.Value, end.Value);
			}
			// Reached when there is only one component or when start or end is missing.
			throw new FormatException($"Invalid format for DateRange");
		}

		/// <summary>
		/// Lets a string be assigned directly to a DateRange. Blank text gives null and malformed
		/// text throws.
		/// </summary>
		public static implicit operator DateRange(string value) {
			return Parse(value);
		}

		public override string ToString() {
			// Dates use the current culture's default format, the same culture Parse reads them
			// back with.
			return $"Start=[{Start.ToString()}],End=[{End.ToString()}]";
		}
	}
}
