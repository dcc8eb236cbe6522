using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Mobile.ViewModels.Base;
using Xamarin.Forms;

namespace Mobile.ViewModels.Controls
{
    /// <summary>
    /// State of the title bar (NavigationTitleBar): the utility logo, the optional sign-out button
    /// and the support-staff status button. Taps are handed to the callbacks the owner gives; a null
    /// callback makes that tap do nothing.
    /// </summary>
    public class NavigationTitleBarViewModel : ExtendedBindableObject
    {
        readonly Func<Task> _signOutButtonTapped;
        readonly Func<Task> _userButtonTapped;

        /// <param name="showBackButton">The bar shares its row with a back button, so the logo is
        /// moved left by the button's width to stay centred on the screen.</param>
        public NavigationTitleBarViewModel(bool showBackButton, Func<Task> signOutButtonTapped = null, Func<Task> userButtonTapped = null)
        {
            _signOutButtonTapped = signOutButtonTapped;
            _userButtonTapped = userButtonTapped;
            ImageMargin = showBackButton ? new Thickness(0, 0, 60, 0) : new Thickness(0);
            UserStatusButtonMargin = new Thickness(0, 0, 8, 0);
        }

        public Thickness ImageMargin { get => Get<Thickness>(); set => Set(value); }

        public bool SignOutButtonIsVisible { get => Get(false); set => Set(value); }

        public bool UserStatusButtonIsVisible { get => Get(false); set => Set(value); }

        public string UserStatusButtonText { get => Get<string>(); set => Set(value); }

        public Color UserStatusButtonBackgroundColor { get => Get(Color.Transparent); set => Set(value); }

        public Color UserStatusButtonTextColor { get => Get(Color.White); set => Set(value); }

        public Thickness UserStatusButtonMargin { get => Get<Thickness>(); set => Set(value); }

        public ICommand SignOutButtonCommand => new Command(async () => { if (_signOutButtonTapped != null) await _signOutButtonTapped(); });

        public ICommand UserButtonCommand => new Command(async () => { if (_userButtonTapped != null) await _userButtonTapped(); });
    }
}
