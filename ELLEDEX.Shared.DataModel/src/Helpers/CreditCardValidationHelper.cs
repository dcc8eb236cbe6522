/*
 * Identifies a payment card's brand from its number and checks the CVV length and expiry. One
 * static table holds, for each supported PaymentMethod, an allowed length range, a prefix pattern
 * and a CVV length. ValidateCardNumber searches that table to choose a brand, and IsValidCvv reads
 * the CVV length for whatever brand it is given. IsValidExpiration stands alone and does not use
 * the table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using ELLEDEX.Shared.DataModel.Enumerations;

namespace ELLEDEX.Shared.DataModel.Helpers
{
    public class CreditCardValidationHelper
    {
        private static Dictionary<PaymentMethod, (int minLength, int maxLength, Regex RegEx, int cvvLength)>
            _creditCardDictionary =
                new Dictionary<PaymentMethod, (int minLength, int maxLength, Regex RegEx, int cvvLength)>
                {
                    {
                        PaymentMethod.Visa,
                        (13, 19, new Regex("^4"), 3)
                    },
                    {
                        PaymentMethod.MasterCard,
                        (16, 16, new Regex("^(5[1-5])|^(22210[0-9]|2221[1-9][0-9]|222[2-9][0-9]{2}|22[3-9][0-9]{3}|2[3-6][0-9]{4}|27[01][0-9]{3}|2720[0-9]{2})"),
                            3)
                    },
                    {
                        PaymentMethod.Discover,
                        (16, 16, new Regex("^6011|^(62212[6-9]|6221[3-9][0-9]|622[2-8][0-9]{2}|6229[01][0-9]|62292[0-5])|^(64[4-9])|^65"),
                            3)
                    },
                    {
                        PaymentMethod.Diners,
                        (16, 16, new Regex("^54|^55"), 3)
                    },
                    {
                        PaymentMethod.AmericanExpress,
                        (15, 15, new Regex("^34|^37"), 4)
                    }
                };

        public static PaymentMethod ValidateCardNumber(string cardNumber)
        {
            if (string.IsNullOrWhiteSpace(cardNumber)) return PaymentMethod.None;

            // Dashes and whitespace are stripped first, so a number typed in groups of four with
            // spaces or dashes still parses as one value.
            var regEx = Regex.Replace(cardNumber, "[-\\s]", string.Empty);
            var isNumeric =
                long.TryParse(regEx, out var longCardNumber);

            if (!isNumeric) return PaymentMethod.None;

            // Rebuilding the string from the parsed long drops any leading zeros or leading plus
            // sign, so the length checks below count only significant digits.
            cardNumber = longCardNumber.ToString();

            // A brand qualifies only when its prefix pattern matches and the digit count lies
            // inside its inclusive range. For example, a 15-digit number starting 37 passes only
            // the AmericanExpress entry.
            var possibleCreditCardTypes =
                _creditCardDictionary
                    .Where(kvp =>
                    {
                        var validateRegEX =
                            kvp.Value.RegEx.IsMatch(cardNumber);
                        var validMaxLength =
                            cardNumber.Length >= kvp.Value.minLength &&
                            cardNumber.Length <= kvp.Value.maxLength;

                        return validateRegEX && validMaxLength;
                    }).ToList();

            // With no match zero is returned as the enum value.
            return possibleCreditCardTypes.Any() ? possibleCreditCardTypes.First().Key : 0;
        }

        public static bool IsValidCvv(string cvv, PaymentMethod paymentMethod)
        {
            var contains =
                _creditCardDictionary.ContainsKey(paymentMethod);

            // A brand missing from the table, such as None, is never valid. Otherwise the CVV must
            // be non-blank and have exactly the brand's length: 4 for AmericanExpress and 3 for
            // the rest. The characters themselves are not checked to be digits.
            var valid =
                contains &&
                !string.IsNullOrWhiteSpace(cvv) &&
                _creditCardDictionary[paymentMethod].cvvLength == cvv.Length;

            return valid;
        }

        public static bool IsValidExpiration(int? month, int? year, DateTime? scheduledPaymentDate = null)
        {
            if (!month.HasValue || !year.HasValue) return false;

            // The card stays valid through the last day of its expiry month, which DaysInMonth
            // supplies; for a February in a leap year that is day 29. A month outside 1 to 12
            // makes DaysInMonth throw instead of returning false.
            var expiration = new DateTime(year.Value, month.Value, DateTime.DaysInMonth(year.Value, month.Value));
            // When a scheduled payment date is given, the card must still be valid on that date
            // rather than today. The expiration is midnight at the start of its last day, so a
            // scheduled time later on that same day fails.
            var now = scheduledPaymentDate.GetValueOrDefault(DateTime.Today);

            return expiration >= now;
        }
    }
}
