/*
 * One selectable payment date option: display text, its value and whether it is selected.
 */
using ELLEDEX.Shared.DataModel.Contracts.Account;

namespace ELLEDEX.Shared.DataModel.Models.Account
{
    public class PaymentDateItem : IPaymentDateItem
    {
        public bool Selected { get; set; }

        public string Text { get; set; }

        public string Value { get; set; }
    }
}
