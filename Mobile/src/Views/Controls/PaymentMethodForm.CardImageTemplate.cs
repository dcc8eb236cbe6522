/*
 * Builds a template that shows each bound item's card image at a fixed small height.
 */
using ELLEDEX.Shared.DataModel.Models;
using Xamarin.Forms;

namespace Mobile.Views.Controls
{
    public partial class PaymentMethodForm : ContentView
    {
        /// <summary>
        /// The expression body builds a new DataTemplate on every read of this property.
        /// </summary>
        private static DataTemplate CardImageTemplate => new DataTemplate(() =>
        {
            var image = new Image
            {
                HeightRequest = 25d,
                Aspect = Aspect.AspectFit
            };
            // The path resolves against each templated item's binding context.
            image.SetBinding(Image.SourceProperty, nameof(CreditCardPaymentType.CardImage));
            return image;
        });
    }
}
