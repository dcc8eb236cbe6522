using Xamarin.Forms;

namespace Mobile.Views.Controls
{
    /// <summary>
    /// The app's entry, as the payment method forms name it: a Xamarin.Forms Entry.
    /// </summary>
    public class ValdeToEntry : Entry
    {
    }
}
