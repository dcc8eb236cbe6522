/*
 * One account linked to a consumer, identified by account number and consumer id.
 */
namespace ELLEDEX.Shared.DataModel.Contracts.Account
{
    public interface IAccountLinkItem
    {
        string AccountNumber { get; set; }

        string ConsumerFullName { get; set; }
        long ConsumerId { get; set; }
    }
}
