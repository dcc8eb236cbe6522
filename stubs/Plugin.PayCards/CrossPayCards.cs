// Stand-in for Plugin.PayCards' card scanner (Plugin.PayCards): there is no camera here, so every
// scan answers cancelled (null).
using System.Threading.Tasks;
using Plugin.PayCards.Interfaces;

namespace Plugin.PayCards
{
    public static class CrossPayCards
    {
        public static ICardScanner Current { get; } = new CancelledCardScanner();

        private sealed class CancelledCardScanner : ICardScanner
        {
            public Task<CreditCard> ScanAsync()
            {
                return Task.FromResult<CreditCard>(null);
            }
        }
    }
}
