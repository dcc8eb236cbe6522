// Stand-in for Syncfusion.XForms.ProgressBar.SfStepProgressBar, StepView and StepStatus (Syncfusion
// Xamarin ProgressBar): the step bar is a StackLayout whose children are its steps (the app fills
// it through BindableLayout), and it holds the step style of each state; a step holds its status
// and progress and shows its PrimaryFormattedText in a Label.
using Xamarin.Forms;

namespace Syncfusion.XForms.ProgressBar
{
    public enum StepStatus
    {
        NotStarted,
        InProgress,
        Completed
    }

    public class SfStepProgressBar : StackLayout
    {
        StepStyle<CompletedStepState> _completedStepStyle;
        StepStyle<InProgressStepState> _inProgressStepStyle;
        StepStyle<NotStartedStepState> _notStartedStepStyle;

        public double ProgressAnimationDuration { get; set; }

        public StepStyle<CompletedStepState> CompletedStepStyle
        {
            get => _completedStepStyle;
            set => _completedStepStyle = Own(value);
        }

        public StepStyle<InProgressStepState> InProgressStepStyle
        {
            get => _inProgressStepStyle;
            set => _inProgressStepStyle = Own(value);
        }

        public StepStyle<NotStartedStepState> NotStartedStepStyle
        {
            get => _notStartedStepStyle;
            set => _notStartedStepStyle = Own(value);
        }

        // A style's dynamic resources resolve through the bar it belongs to.
        T Own<T>(T style) where T : Element
        {
            if (style != null)
                style.Parent = this;
            return style;
        }
    }

    public class StepView : ContentView
    {
        public static readonly BindableProperty StatusProperty = BindableProperty.Create(
            nameof(Status), typeof(StepStatus), typeof(StepView), StepStatus.NotStarted);

        public static readonly BindableProperty ProgressValueProperty = BindableProperty.Create(
            nameof(ProgressValue), typeof(double), typeof(StepView), 0d);

        public static readonly BindableProperty PrimaryFormattedTextProperty = BindableProperty.Create(
            nameof(PrimaryFormattedText), typeof(FormattedString), typeof(StepView), null,
            propertyChanged: (bindable, oldValue, newValue) => ((Label)((StepView)bindable).Content).FormattedText = (FormattedString)newValue);

        public StepView()
        {
            Content = new Label();
        }

        public StepStatus Status
        {
            get => (StepStatus)GetValue(StatusProperty);
            set => SetValue(StatusProperty, value);
        }

        public double ProgressValue
        {
            get => (double)GetValue(ProgressValueProperty);
            set => SetValue(ProgressValueProperty, value);
        }

        public FormattedString PrimaryFormattedText
        {
            get => (FormattedString)GetValue(PrimaryFormattedTextProperty);
            set => SetValue(PrimaryFormattedTextProperty, value);
        }
    }
}
