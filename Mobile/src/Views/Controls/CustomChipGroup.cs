using Syncfusion.XForms.Buttons;

namespace Mobile.Views.Controls
{
    /// <summary>
    /// A chip group that can hold several picks: where SelectedItems is given, a tapped chip is added
    /// to it, or taken out when it is in it already, and SelectionChanged reports the item as added or
    /// removed. Without SelectedItems it is a plain chip group.
    /// </summary>
    public class CustomChipGroup : SfChipGroup
    {
        protected override void OnChipTapped(object item)
        {
            if (SelectedItems == null)
            {
                base.OnChipTapped(item);
                return;
            }

            if (SelectedItems.Contains(item))
            {
                SelectedItems.Remove(item);
                RaiseSelectionChanged(null, item);
            }
            else
            {
                SelectedItems.Add(item);
                RaiseSelectionChanged(item, null);
            }
        }
    }
}
