using System;
using System.Collections.Generic;
using System.Linq;
using ELLEDEX.Shared.DataModel.Models;
using Mobile.ViewModels.Base;
using Xamarin.Forms;

namespace Mobile.ViewModels.Controls
{
    /// <summary>
    /// The form that edits a saved card: its masked number, its type's image and its nickname
    /// shown, and its expiration month and year (two digits each) to change.
    /// </summary>
    public class EditPaymentMethodFormViewModel : ExtendedBindableObject
    {
        public string MaskedCardNumber { get => Get<string>(); set => Set(value); }
        public ImageSource DetectedCardImage { get => Get<ImageSource>(); set => Set(value); }
        public string Nickname { get => Get<string>(); set => Set(value); }
        public bool CardExpirationIsVisible { get => Get<bool>(); set => Set(value); }
        public string CardExpirationMonth { get => Get<string>(); set => Set(value); }
        public string CardExpirationYear { get => Get<string>(); set => Set(value); }

        /// <summary>
        /// Fills the form from the saved card; the card's type is matched to the utility's card
        /// types by name or identifier for its image.
        /// </summary>
        public void RefreshView(CreditCard card, List<CreditCardPaymentType> creditCardPaymentTypes)
        {
            MaskedCardNumber = card?.FormattedCardNumber;
            Nickname = card?.Nickname;
            CardExpirationIsVisible = card != null;
            CardExpirationMonth = card == null ? null : $"{card.ExpirationMonth:00}";
            CardExpirationYear = card == null ? null : $"{card.ExpirationYear % 100:00}";
            var type = (creditCardPaymentTypes ?? new List<CreditCardPaymentType>())
                .FirstOrDefault(t => PaymentMethodFormViewModel.SameCardType(t.Name, card?.CardType) || PaymentMethodFormViewModel.SameCardType(t.Identifier, card?.CardType));
            DetectedCardImage = type == null ? null : ImageSource.FromFile(type.CardImage);
        }

        /// <summary>
        /// The first day of the typed month and year ("08" and "31" give 2031-08-01); null when they
        /// are not a month and a year.
        /// </summary>
        public DateTime? GetCardExpiration()
        {
            if (!int.TryParse(CardExpirationMonth?.Trim(), out var month) || month < 1 || month > 12
                || !int.TryParse(CardExpirationYear?.Trim(), out var year) || year < 0)
                return null;
            return new DateTime(year < 100 ? 2000 + year : year, month, 1);
        }
    }
}
