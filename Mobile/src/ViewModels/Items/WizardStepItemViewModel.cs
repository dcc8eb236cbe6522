using System;
using System.Threading.Tasks;
using Mobile.ViewModels.Base;
using Syncfusion.XForms.ProgressBar;

namespace Mobile.ViewModels.Items
{
    /// <summary>
    /// One step of a wizard bar: its title and key, the step bar's status and progress, and which of
    /// the bar's buttons show and are enabled while it is the current step.
    /// </summary>
    public class WizardStepItemViewModel : ExtendedBindableObject
    {
        public string Title { get => Get<string>(); set => Set(value); }
        public string Key { get; set; }

        public StepStatus Status { get => Get(StepStatus.NotStarted); set => Set(value); }
        public double ProgressValue { get => Get<double>(); set => Set(value); }
        public bool IsVisible { get => Get(true); set => Set(value); }
        public bool IsEnabled { get => Get(true); set => Set(value); }

        public string CustomActionInstructionsDisplay { get; set; }
        public Func<Task> CustomActionAsync { get; set; }

        public bool CustomActionButtonIsVisible { get; set; }
        public bool BackButtonIsVisible { get; set; }
        public bool NextButtonIsVisible { get; set; }
        public bool SubmitButtonIsVisible { get; set; }

        public bool CustomActionButtonIsEnabled { get; set; }
        public bool BackButtonIsEnabled { get; set; }
        public bool NextButtonIsEnabled { get; set; }
        public bool SubmitButtonIsEnabled { get; set; }
    }
}
