/*
 * Holds a stored payment card and produces masked and formatted views of it. The CardNumber setter
 * strips spaces and dashes on assignment, so LastFourDigits, FormattedCardNumber and DisplayName
 * all work from the bare characters. GetAlias finds the card's alias for a given external system.
 * GetFormattedExpirationDate builds one of two fixed expiry layouts.
 */
using System;

using ELLEDEX.Shared.DataModel.Enumerations;

namespace ELLEDEX.Shared.DataModel.Models
{
	[Serializable]
	public class CreditCard
	{
		private string cardNumber;

		public string Name { get; set; }
		public string Nickname { get; set; }

		public Alias[] Aliases { get; set; }
		public string CardNumber {
			get => cardNumber;
			// Normalizes on write: "4111 1111-1111 1111" is stored as "4111111111111111".
			// Assigning null throws, because Replace is called on it.
			set {
					cardNumber = value;
					cardNumber = cardNumber.Replace(" ", "");
					cardNumber = cardNumber.Replace("-", "");
					cardNumber = cardNumber.Trim();
				}
		}
		public string CardType { get; set; }
		/// <summary>
		/// Starts as an empty Address, so reads return an object until something assigns null.
		/// </summary>
		private Address billingAddress = new Address();
		public Address BillingAddress
		{
			get {return billingAddress;}
			set {billingAddress = value;}
		}
		public string Cvv2Number { get; set; }
		public int ExpirationMonth  { get; set; }
		public int ExpirationYear { get; set; }
		public string Type { get; set; }
		public string Issuer { get; set; }
		public DateTime? CreatedDate { get; set; }
		public bool isEditable { get; set; }
		public bool IsDefaultWalletItem { get; set; }

		public string LastFourDigits {
			get {
				var lastFour = string.Empty;
				// Only numbers of four or more characters yield a value; shorter ones give an
				// empty string.
				if (!string.IsNullOrEmpty(this.CardNumber) && this.CardNumber.Length > 3) {
					var length = this.CardNumber.Length;
					lastFour = this.CardNumber.Substring((length - 4), 4);
				}
				return lastFour;
			}
		}

		public string FormattedCardNumber {
			get {
				var cardDisplay = string.Empty;
				if (!string.IsNullOrEmpty(this.CardNumber)) {
					// Always twelve asterisks, whatever the real length. A number under four
					// characters shows the asterisks alone.
					cardDisplay = "************" + LastFourDigits;
				}
				return cardDisplay;
			}
		}

		public string DisplayName
		{
			get {
				// Unlike FormattedCardNumber, this masks exactly as many characters as it hides; a
				// null CardNumber gives an empty mask.
				var number = this.CardNumber ?? "";
				var cardNumber = new string('*', Math.Max(number.Length - 4, 0));
                		cardNumber += number.Substring(Math.Max(number.Length - 4, 0));
				// Nickname "Travel" with number "4111111111111111" gives "Travel
				// (************1111)".
				if (!string.IsNullOrWhiteSpace(this.Nickname)) {
					return $"{this.Nickname} ({cardNumber})";
				} else {
					return cardNumber;
				}
			}
		}

		public Alias GetAlias(ExternalSystem externalSystemId) {
			if (this.Aliases != null) {
				// Returns the first alias for that system. Returns null when none matches or
				// Aliases is unset.
				return System.Linq.Enumerable.FirstOrDefault(this.Aliases, alias => alias.ExternalSystem == externalSystemId);
			}
			return null;
		}

		public string GetFormattedExpirationDate(string format) {
			string expirationDate = null;
			// Matching is exact and case-sensitive, and any other format returns null. A null
			// format throws.
			if (format.Equals("MMYY")) {
				string formattedMonth = this.ExpirationMonth.ToString().PadLeft(2,  '0');
				// MMYY takes the year relative to 2000: month 3 and year 2027 give "0327".
				string formattedYear = (this.ExpirationYear - 2000).ToString().PadLeft(2, '0');
				expirationDate = formattedMonth + formattedYear;
			} else if (format.Equals("MMYYYY")) {
				string formattedMonth = this.ExpirationMonth.ToString().PadLeft(2,  '0');
				// Month 3 and year 2027 give "032027".
				string formattedYear = this.ExpirationYear.ToString().PadLeft(4, '0');
				expirationDate = formattedMonth + formattedYear;
			}
			return expirationDate;
		}
	}
}
