/*
 * One selectable option in the list of initial payment minimums, with display text, a value and a
 * selected flag.
 */
using ELLEDEX.Shared.DataModel.Contracts.Account;

namespace ELLEDEX.Shared.DataModel.Models.Account
{
    public class InitialPaymentMinimumsItem : IInitialPaymentMinimumsItem
    {
        public bool Selected { get; set; }

        public string Text { get; set; }

        public string Value { get; set; }
    }
}
