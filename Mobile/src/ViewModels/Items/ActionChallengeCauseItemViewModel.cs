using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Mobile.Models.ActionChallenge;
using Mobile.ViewModels.Base;
using Xamarin.Forms;

namespace Mobile.ViewModels.Items
{
    /// <summary>
    /// One cause a household may support in an action challenge; tapping it hands it to the
    /// callback given at construction.
    /// </summary>
    public class ActionChallengeCauseItemViewModel : ExtendedBindableObject
    {
        readonly Func<ActionChallengeCauseItemViewModel, Task> _supportCauseTapped;

        public ActionChallengeCauseItemViewModel(ActionChallengeCauseItem causeInfo, Func<ActionChallengeCauseItemViewModel, Task> supportCauseTapped)
        {
            CauseInfo = causeInfo;
            _supportCauseTapped = supportCauseTapped;
        }

        public ActionChallengeCauseItem CauseInfo { get => Get<ActionChallengeCauseItem>(); set => Set(value); }

        public ICommand SupportCauseCommand => new Command(async () => await (_supportCauseTapped?.Invoke(this) ?? Task.CompletedTask));
    }
}
