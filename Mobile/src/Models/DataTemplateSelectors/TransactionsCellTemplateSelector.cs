using Mobile.Models.Billing;
using Xamarin.Forms;

namespace Mobile.Models.DataTemplateSelectors
{
    /// <summary>
    /// The transactions grid's amount cell: a scheduled payment offers to cancel, a bill to view
    /// it, anything else (a payment) its details.
    /// </summary>
    public class TransactionsCellTemplateSelector : DataTemplateSelector
    {
        public DataTemplate BillCell { get; set; }
        public DataTemplate PaymentCell { get; set; }
        public DataTemplate ScheduledPaymentCell { get; set; }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            var transaction = item as TransactionInfo;
            if (transaction?.ShowCancelScheduledPaymentButton == true)
                return ScheduledPaymentCell;
            if (transaction?.ShowViewBillButton == true)
                return BillCell;
            return PaymentCell;
        }
    }
}
