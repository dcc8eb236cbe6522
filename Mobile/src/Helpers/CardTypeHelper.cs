/*
 * Detects a card brand by matching the number, with hyphens removed, against one prefix pattern
 * per brand. It returns the brand as a name or as a CreditCardPaymentType.
 */
using ELLEDEX.Shared.DataModel.Models;
using System.Text.RegularExpressions;

namespace Mobile.Helpers
{
    public class CardTypeHelper
    {
		//reference: https://www.freeformatter.com/credit-card-number-generator-validator.html#examples-of-valid-card-numbers

		public static Regex visaRegex = new Regex("^4[0-9]{6,}$");
		/// <summary>
		/// Covers prefixes 51–55 and the 2221–2720 range, each needing at least seven digits in
		/// total.
		/// </summary>
		public static Regex masterRegex = new Regex("^(?:5[1-5][0-9]{5,}|222[1-9][0-9]{3,}|22[3-9][0-9]{4,}|2[3-6][0-9]{5,}|27[01][0-9]{4,}|2720[0-9]{3,})$");
		public static Regex dinnersRegex = new Regex("^3(?:0[0-5]|[68][0-9])[0-9]{4,}$");
		public static Regex discoverRegex = new Regex("^6(?:011|5[0-9]{2})[0-9]{3,}$");
		public static Regex amexRegex = new Regex("^3[47][0-9]{5,}$");


		public static string GetCardTypeString(string CardNumber)
		{
			// Only hyphens are stripped, so a number with spaces matches no pattern. For example,
			// 4111-1111-1111-1111 becomes 4111111111111111, which is Visa.
			var num = CardNumber.Replace("-", string.Empty);
			if (visaRegex.IsMatch(num))
				return "Visa";
			if (amexRegex.IsMatch(num))
				return "AmericanExpress";
			if (masterRegex.IsMatch(num))
				return "MasterCard";
			if (dinnersRegex.IsMatch(num))
				return "Diners";
			if (discoverRegex.IsMatch(num))
				return "Discover";
			return "";
		}

		public static CreditCardPaymentType GetCreditCardPaymentType(string CardNumber)
		{
			var num = CardNumber.Replace("-", string.Empty);
			if (visaRegex.IsMatch(num))
				return new CreditCardPaymentType("Visa", "Visa");

			if (amexRegex.IsMatch(num))
				return new CreditCardPaymentType("AmericanExpress", "AmericanExpress");
			if (masterRegex.IsMatch(num))
				return new CreditCardPaymentType("MasterCard", "MasterCard");
			if (dinnersRegex.IsMatch(num))
				return new CreditCardPaymentType("Diners", "Diners");
			if (discoverRegex.IsMatch(num))
				return new CreditCardPaymentType("Discover", "Discover");
			// Unlike GetCardTypeString, an unrecognised number gives null rather than an empty
			// string.
			return null;
		}
	}
}
