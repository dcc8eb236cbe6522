// Stand-in for Forms9Patch.Label (Forms9Patch library): a Xamarin.Forms Label that also takes
// HtmlText (shown as its plain text), AutoFit and Lines.
using System.Net;
using System.Text.RegularExpressions;

namespace Forms9Patch
{
    /// <summary>
    /// Unlike Forms9Patch, HtmlText loses its markup here: tags are stripped and entities decoded
    /// into Text; Lines above zero sets MaxLines, else -1; AutoFit does nothing.
    /// </summary>
    public class Label : Xamarin.Forms.Label
    {
        public static readonly Xamarin.Forms.BindableProperty HtmlTextProperty = Xamarin.Forms.BindableProperty.Create(
            nameof(HtmlText), typeof(string), typeof(Label), null,
            propertyChanged: (bindable, oldValue, newValue) => ((Label)bindable).Text = newValue == null ? null : WebUtility.HtmlDecode(Regex.Replace((string)newValue, "<[^>]*>", string.Empty)));

        public static readonly Xamarin.Forms.BindableProperty AutoFitProperty = Xamarin.Forms.BindableProperty.Create(
            nameof(AutoFit), typeof(AutoFit), typeof(Label), AutoFit.None);

        public static readonly Xamarin.Forms.BindableProperty LinesProperty = Xamarin.Forms.BindableProperty.Create(
            nameof(Lines), typeof(int), typeof(Label), 0,
            propertyChanged: (bindable, oldValue, newValue) => ((Label)bindable).MaxLines = (int)newValue > 0 ? (int)newValue : -1);

        public string HtmlText
        {
            get => (string)GetValue(HtmlTextProperty);
            set => SetValue(HtmlTextProperty, value);
        }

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
    }
}
