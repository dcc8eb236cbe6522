// Stand-in for Syncfusion.XForms.ProgressBar.StepStyle and its state, marker shape and marker
// content types (Syncfusion Xamarin ProgressBar): how a step bar draws the steps of one state
// (completed, in progress, not started). The stand-in bar holds these settings.
using Xamarin.Forms;

namespace Syncfusion.XForms.ProgressBar
{
    public sealed class CompletedStepState
    {
    }

    public sealed class InProgressStepState
    {
    }

    public sealed class NotStartedStepState
    {
    }

    public enum MarkerShapeType
    {
        Circle
    }

    public enum MarkerContentType
    {
        None,
        Tick,
        Dot
    }

    /// <summary>
    /// Nothing in the shown code reads these values, so they change no drawing in this stub. In
    /// Syncfusion, the step bar paints each step's marker and progress line with its state's style.
    /// </summary>
    public class StepStyle<TState> : Element
    {
        public static readonly BindableProperty ProgressLineColorProperty = BindableProperty.Create(
            nameof(ProgressLineColor), typeof(Color), typeof(StepStyle<TState>), Color.Default);

        public static readonly BindableProperty MarkerFillColorProperty = BindableProperty.Create(
            nameof(MarkerFillColor), typeof(Color), typeof(StepStyle<TState>), Color.Default);

        public static readonly BindableProperty MarkerStrokeColorProperty = BindableProperty.Create(
            nameof(MarkerStrokeColor), typeof(Color), typeof(StepStyle<TState>), Color.Default);

        public Color ProgressLineColor
        {
            get => (Color)GetValue(ProgressLineColorProperty);
            set => SetValue(ProgressLineColorProperty, value);
        }

        public Color MarkerFillColor
        {
            get => (Color)GetValue(MarkerFillColorProperty);
            set => SetValue(MarkerFillColorProperty, value);
        }

        public Color MarkerStrokeColor
        {
            get => (Color)GetValue(MarkerStrokeColorProperty);
            set => SetValue(MarkerStrokeColorProperty, value);
        }

        public Color MarkerContentFillColor { get; set; }

        public MarkerShapeType MarkerShapeType { get; set; }

        public MarkerContentType MarkerContentType { get; set; }

        public double MarkerContentSize { get; set; }
    }
}
