// Stand-in for Plugin.PayCards.Interfaces (Plugin.PayCards): the card scanner; a null card means
// the scan was cancelled.
using System.Threading.Tasks;

namespace Plugin.PayCards.Interfaces
{
    public interface ICardScanner
    {
        Task<CreditCard> ScanAsync();
    }
}
