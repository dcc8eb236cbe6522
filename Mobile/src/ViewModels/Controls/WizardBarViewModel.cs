/*
 * Holds the state of a step wizard bar: a 1-based CurrentStep that indexes the step list, button
 * visibility and enablement copied from the current step, and commands that call back into the
 * page. Move methods change only CurrentStep, so a caller must follow them with
 * UpdateNavigationControls for the status and buttons to change. Busy state is read and written
 * through the page view model rather than stored here.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Collections.ObjectModel;
using System.Windows.Input;

using Mobile.ViewModels.Base;
using Mobile.ViewModels.Items;

using Xamarin.Forms;
using Syncfusion.XForms.ProgressBar;

namespace Mobile.ViewModels.Controls
{
    public class WizardBarViewModel : Base.ExtendedBindableObject
    {
        /* GENERAL */
        private ViewModelBase _pageVm = null;
        /// <summary>
        /// Page callbacks taken in the constructor, which the back, next and submit commands
        /// invoke.
        /// </summary>
        private Func<Task> _onBack = null;
        private Func<Task> _onNext = null;
        private Func<Task> _onSubmit = null;
        private Func<Task> _onCustomAction = null;

        /// <summary>
        /// This object raises no PropertyChanged for IsBusy, since the setter bypasses Set.
        /// </summary>
        public bool IsBusy { get { return _pageVm?.IsBusy ?? false; } set { if (_pageVm != null) _pageVm.IsBusy = value; } }

        public ObservableCollection<WizardStepItemViewModel> WizardStepItemsSource { get { return Get<ObservableCollection<WizardStepItemViewModel>>(); } set { Set(value); } }
        public string CustomActionButtonDisplay { get { return Get<string>(); } set { Set(value); } }

        public bool CustomActionButtonIsVisible { get { return Get(false); } set { Set(value); } }
        public bool BackButtonIsVisible { get { return Get(false); } set { Set(value); } }
        public bool NextButtonIsVisible { get { return Get(false); } set { Set(value); } }
        public bool SubmitButtonIsVisible { get { return Get(false); } set { Set(value); } }

        public bool CustomActionButtonIsEnabled { get { return Get(false); } set { Set(value); } }
        public bool BackButtonIsEnabled { get { return Get(false); } set { Set(value); } }
        public bool NextButtonIsEnabled { get { return Get(false); } set { Set(value); } }
        public bool SubmitButtonIsEnabled { get { return Get(false); } set { Set(value); } }

        /// <summary>
        /// Steps are counted from 1, so the first item in WizardStepItemsSource is step 1.
        /// </summary>
        public int CurrentStep { get; private set; } = STEP_STARTING_INDEX;
        private const int STEP_STARTING_INDEX = 1;

        public string NextButtonText { get { return Get<string>(); } set { Set(value); } }
        public string BackButtonText { get { return Get<string>(); } set { Set(value); } }

        /* Command */
        public Command BackButtonCommand { get { return new Command(async (item) => await _onBack?.Invoke()); } }
        /// <summary>
        /// Each read of a command property builds a new Command around the callback.
        /// </summary>
        public Command NextButtonCommand { get { return new Command(async (item) => await _onNext?.Invoke()); } }
        public Command SubmitButtonCommand { get { return new Command(async (item) => await _onSubmit?.Invoke()); } }

        /// <summary>
        /// Falls back to a completed task when no custom action callback was given.
        /// </summary>
        public Command SelectAllAccountsChoiceSelectedCommand { get { return new Command(async (item) => await (_onCustomAction?.Invoke() ?? Task.CompletedTask)); } }

        public Command CustomActionButtonCommand { get { return new Command(async (item) => await CustomActionButtonAsync()); } }

        /// <summary>
        /// Walks the list to the item at CurrentStep and calls its custom action without awaiting
        /// it.
        /// </summary>
        private async Task CustomActionButtonAsync()
        {
            try
            {
                int loopIndex = STEP_STARTING_INDEX;

                foreach (var vm in WizardStepItemsSource)

                {
                    if (loopIndex == CurrentStep)
                    {
                        vm.CustomActionAsync?.Invoke();
                        break;
                    }

                    loopIndex++;
                }
            }
            catch (Exception ex)
            {
                await _pageVm.DisplayAlert(ex, null, null, null);
            }
        }

        /// <summary>
        /// Key of the step at CurrentStep, or null when CurrentStep is 0, negative or past the last
        /// step.
        /// </summary>
        public string CurrentKey
        {
            get
            {
                int loopIndex = STEP_STARTING_INDEX;

                foreach (var vm in WizardStepItemsSource)
                {
                    if (CurrentStep == loopIndex)
                    {
                        return vm.Key;
                    }

                    loopIndex++;
                }

                return null;
            }
        }

        /* Constructor */
        public WizardBarViewModel(ViewModelBase pageVm, Func<Task> onBack, Func<Task> onNext, Func<Task> onSubmit, Func<Task> onCustomAction = null, List<WizardStepItemViewModel> wizardStepItems = null)
        {
            _pageVm = pageVm;
            _onBack = onBack;
            _onNext = onNext;
            _onSubmit = onSubmit;
            _onCustomAction = onCustomAction;
            WizardStepItemsSource = new ObservableCollection<WizardStepItemViewModel>(wizardStepItems ?? new List<WizardStepItemViewModel>());
            BackButtonText = ELLEDEX.Globalization.Resources.Resource.Global_Button_Back;
            NextButtonText = ELLEDEX.Globalization.Resources.Resource.Global_Button_Next;
        }

        /// <summary>
        /// Returns to the first step without touching any step item's status.
        /// </summary>
        public void MoveReset()
        {
            CurrentStep = STEP_STARTING_INDEX;
        }

        /// <summary>
        /// No bounds are checked. Stepping outside 1 to the step count leaves CurrentKey null and
        /// makes UpdateNavigationControls change nothing.
        /// </summary>
        public void MoveBack()
        {
            CurrentStep--;
        }

        public void MoveNext()
        {
            CurrentStep++;
        }

        /// <summary>
        /// Moves to the first step whose key matches; an unknown key leaves CurrentStep unchanged.
        /// </summary>
        public void MoveTo(string key)
        {
            int loopIndex = STEP_STARTING_INDEX;

            foreach (var vm in WizardStepItemsSource)
            {
                if (key == vm.Key)
                {
                    CurrentStep = loopIndex;
                    break;
                }

                loopIndex++;
            }
        }

        /// <summary>
        /// CurrentStep is kept, so after the swap it indexes into the new list.
        /// </summary>
        public void UpdateWizardSteps(List<WizardStepItemViewModel> steps)
        {
            WizardStepItemsSource = new ObservableCollection<WizardStepItemViewModel>(steps);
        }

        /// <summary>
        /// Updates only the item at CurrentStep. With 3 steps and CurrentStep 3, that item becomes
        /// Completed with progress 0, while at CurrentStep 2 it becomes InProgress with 100. Other
        /// steps keep their previous status.
        /// </summary>
        public void UpdateNavigationControls()
        {
            var stepCount = WizardStepItemsSource.Count;
            int loopIndex = STEP_STARTING_INDEX;

            foreach (var vm in WizardStepItemsSource)
            {
                if (loopIndex == CurrentStep)
                {
                    if (loopIndex == stepCount)
                    {
                        vm.Status = StepStatus.Completed;
                        vm.ProgressValue = 0;
                    }
                    else
                    {
                        vm.Status = StepStatus.InProgress;
                        vm.ProgressValue = 100;
                    }

                    // The bar's buttons mirror the current step's flags, so a change to a step
                    // item's flags shows only after this runs again.
                    CustomActionButtonDisplay = vm.CustomActionInstructionsDisplay;
                    CustomActionButtonIsVisible = vm.CustomActionButtonIsVisible;
                    BackButtonIsVisible = vm.BackButtonIsVisible;
                    NextButtonIsVisible = vm.NextButtonIsVisible;
                    SubmitButtonIsVisible = vm.SubmitButtonIsVisible;

                    CustomActionButtonIsEnabled = vm.CustomActionButtonIsEnabled;
                    BackButtonIsEnabled = vm.BackButtonIsEnabled;
                    NextButtonIsEnabled = vm.NextButtonIsEnabled;
                    SubmitButtonIsEnabled = vm.SubmitButtonIsEnabled;
                    break;
                }

                loopIndex++;
            }
        }
    }
}
