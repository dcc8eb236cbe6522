using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Mobile.Models;
using Mobile.ViewModels.Base;
using Xamarin.Forms;

namespace Mobile.ViewModels.Items
{
    /// <summary>
    /// One preference choice on the preferences page: the choice, its texts and whether it is on.
    /// The switch's Toggled event and a tap on the texts are handed to the page's view model.
    /// </summary>
    public class UserPreferenceItemViewModel : ExtendedBindableObject
    {
        readonly Func<ToggledEventArgs, UserPreferenceItemViewModel, Task> _toggled;
        readonly Func<UserPreferenceItemViewModel, Task> _manualToggle;

        public UserPreferenceItemViewModel(Func<ToggledEventArgs, UserPreferenceItemViewModel, Task> toggled, Func<UserPreferenceItemViewModel, Task> manualToggle)
        {
            _toggled = toggled;
            _manualToggle = manualToggle;
        }

        public UserPreferenceItem UserPreferenceItem { get; set; }

        public string NameDisplay { get => Get<string>(); set => Set(value); }
        public string DescriptionDisplay { get => Get<string>(); set => Set(value); }
        public bool IsToggled { get => Get(false); set => Set(value); }

        public ICommand ToggledCommand => new Command<ToggledEventArgs>(async args => await (_toggled?.Invoke(args, this) ?? Task.CompletedTask));
        public ICommand ManualToggleCommand => new Command(async () => await (_manualToggle?.Invoke(this) ?? Task.CompletedTask));
    }
}
