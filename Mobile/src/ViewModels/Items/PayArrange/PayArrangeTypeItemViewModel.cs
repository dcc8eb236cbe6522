using ELLEDEX.Shared.DataModel.Enumerations;
using Mobile.ViewModels.Base;

namespace Mobile.ViewModels.Items.PayArrange
{
    /// <summary>
    /// One choice of arrangement type (null: only the create-only form is offered).
    /// </summary>
    public class PayArrangeTypeItemViewModel : ExtendedBindableObject
    {
        public PaymentArrangementType? PaymentArrangementType { get; set; }

        public string DisplayText { get => Get<string>(); set => Set(value); }
    }
}
