using System.Windows.Input;

namespace Mobile.ViewModels.Items
{
    /// <summary>
    /// One entry of the sign-in page's menu (forgot password, create account, ...): an icon glyph,
    /// its text and what tapping it does.
    /// </summary>
    public class LoginMenuItemViewModel
    {
        public string AutomationId { get; set; }

        public string ItemIconFontText { get; set; }

        public string ItemDisplayText { get; set; }

        public ICommand ItemCommand { get; set; }
    }
}
