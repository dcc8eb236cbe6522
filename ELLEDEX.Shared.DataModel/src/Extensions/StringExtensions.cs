/*
 * Display helpers that shorten a string by cutting out its middle and add English ordinal suffixes
 * to integers.
 */
using System;

namespace ELLEDEX.Shared.DataModel.Extensions
{
	public static class StringExtensions
	{
		public static string ApplyMiddleTruncation(this String value, int prefixLength, int suffixLength)
		{
			String result = value;

			// Truncates only when prefix and suffix together are shorter than the string:
			// "abcdefgh" with 2 and 3 gives "ab...fgh". Null, blank or short input comes back
			// unchanged.
			if (!String.IsNullOrWhiteSpace(value) && prefixLength < value.Length
													&& suffixLength < value.Length
													&& prefixLength + suffixLength < value.Length)
			{
				var truncatedStringSuffixIndex = value.Length - suffixLength;

				if (value.Length > prefixLength + suffixLength)
				{
					result = value.Substring(0, prefixLength) + "..." + value.Substring(truncatedStringSuffixIndex);
				}
			}

			return result;
		}

		public static string ToOrdinalString(this int num)
		{
			// Zero and negatives get no suffix. The teens take "th", so 112 gives "112th" but 122
			// gives "122nd".
			if (num <= 0) return num.ToString();

			switch (num % 100)
			{
				case 11:
				case 12:
				case 13:
					return num + "th";
			}

			switch (num % 10)
			{
				case 1:
					return num + "st";
				case 2:
					return num + "nd";
				case 3:
					return num + "rd";
				default:
					return num + "th";
			}
		}
	}
}
