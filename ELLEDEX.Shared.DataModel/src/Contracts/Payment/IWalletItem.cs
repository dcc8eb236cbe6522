/*
 * Describes one wallet entry tied to a user id: card and bank fields sit side by side, with a
 * string payment type and a token.
 */
namespace ELLEDEX.Shared.DataModel.Contracts.Payment
{
    public interface IWalletItem
    {
        int Id { get; set; }
        string Nickname { get; set; }
        string CardNumber { get; set; }
        string RoutingNumber { get; set; }
        string BankAccountNumber { get; set; }
        string PaymentType { get; set; }
        int UserId { get; set; }
        string Token { get; set; }
    }
}
