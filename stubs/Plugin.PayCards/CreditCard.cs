// Stand-in for Plugin.PayCards.CreditCard (Plugin.PayCards): a scanned card. The app reads none of
// its fields, and the stand-in scanner never returns one.
namespace Plugin.PayCards
{
    public class CreditCard
    {
    }
}
