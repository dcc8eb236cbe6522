/*
 * One selectable initial payment minimum with display text, a value and a selected flag.
 */
namespace ELLEDEX.Shared.DataModel.Contracts.Account
{
    public interface IInitialPaymentMinimumsItem
    {
        bool Selected { get; set; }
        string Text { get; set; }
        string Value { get; set; }
    }
}
