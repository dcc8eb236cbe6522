using System.ComponentModel.DataAnnotations;
using Mobile.ViewModels.Items;
using Mobile.ViewModels.Items.StartStopTransfer.Shared;

namespace Mobile.Attributes
{
    /// <summary>
    /// Required for a selected choice: nothing selected, or the blank choice (no key), fails with
    /// the required message.
    /// </summary>
    public class RequiredSelectedItemAttribute : RequiredAttribute
    {
        public override bool IsValid(object value)
        {
            return base.IsValid(value is ChoiceChipItemViewModel choice ? choice.Key
                : value is ServiceLocationItemViewModel location ? location.ServiceLocationNumber
                : value);
        }
    }
}
