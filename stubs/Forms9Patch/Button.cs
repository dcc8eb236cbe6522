// Stand-in for Forms9Patch.Button (Forms9Patch library): a Xamarin.Forms Button that also takes
// AutoFit, Lines and LineBreakMode.
namespace Forms9Patch
{
    /// <summary>
    /// AutoFit and Lines are only stored here; unlike Forms9Patch, they do not resize or limit the
    /// button's text.
    /// </summary>
    public class Button : Xamarin.Forms.Button
    {
        public static readonly Xamarin.Forms.BindableProperty AutoFitProperty = Xamarin.Forms.BindableProperty.Create(
            nameof(AutoFit), typeof(AutoFit), typeof(Button), AutoFit.None);

        public static readonly Xamarin.Forms.BindableProperty LinesProperty = Xamarin.Forms.BindableProperty.Create(
            nameof(Lines), typeof(int), typeof(Button), 0);

        public static readonly Xamarin.Forms.BindableProperty LineBreakModeProperty = Xamarin.Forms.BindableProperty.Create(
            nameof(LineBreakMode), typeof(Xamarin.Forms.LineBreakMode), typeof(Button), Xamarin.Forms.LineBreakMode.NoWrap);

        public AutoFit AutoFit
        {
            get => (AutoFit)GetValue(AutoFitProperty);
            set => SetValue(AutoFitProperty, value);
        }

        public int Lines
        {
            get => (int)GetValue(LinesProperty);
            set => SetValue(LinesProperty, value);
        }

        public Xamarin.Forms.LineBreakMode LineBreakMode
        {
            get => (Xamarin.Forms.LineBreakMode)GetValue(LineBreakModeProperty);
            set => SetValue(LineBreakModeProperty, value);
        }
    }
}
