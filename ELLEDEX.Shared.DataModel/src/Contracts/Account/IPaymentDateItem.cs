/*
 * Describes one selectable option with display text, a string value and a selected flag.
 */
namespace ELLEDEX.Shared.DataModel.Contracts.Account
{
    public interface IPaymentDateItem
    {
        bool Selected { get; set; }
        string Text { get; set; }
        string Value { get; set; }
    }
}
