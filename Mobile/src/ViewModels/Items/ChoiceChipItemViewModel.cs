using Mobile.ViewModels.Base;
using Xamarin.Forms;

namespace Mobile.ViewModels.Items
{
    /// <summary>
    /// One choice of a chip group or picker: Key is the value kept, DisplayText the label shown,
    /// PreSelected marks the choice selected when the list is built.
    /// </summary>
    public class ChoiceChipItemViewModel : ExtendedBindableObject
    {
        public string Key { get => Get<string>(); set => Set(value); }
        public string DisplayText { get => Get<string>(); set => Set(value); }
        public bool PreSelected { get => Get<bool>(); set => Set(value); }
        public string IconText { get => Get<string>(); set => Set(value); }
        public bool IconIsVisible { get => Get<bool>(); set => Set(value); }
        public Color SelectedTextColor { get => Get<Color>(Color.Default); set => Set(value); }
        public FontAttributes TextFontAttributes { get => Get<FontAttributes>(); set => Set(value); }

        public override string ToString() => DisplayText;
    }
}
