using System.Windows.Input;
using Mobile.ViewModels.Base;

namespace Mobile.ViewModels.Items
{
    /// <summary>
    /// One entry of the side menu: whether it shows, its icon glyph, its text and what tapping it does.
    /// </summary>
    public class MenuItemViewModel : ExtendedBindableObject
    {
        public bool ItemIsVisible { get => Get(false); set => Set(value); }

        public string ItemIconFontText { get => Get<string>(); set => Set(value); }

        public string ItemDisplayText { get => Get<string>(); set => Set(value); }

        public ICommand ItemCommand { get => Get<ICommand>(); set => Set(value); }
    }
}
