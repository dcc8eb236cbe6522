/*
 * Builds a Label's formatted text from MainText plus a red asterisk span, rebuilding it whenever
 * MainText changes.
 */
using Xamarin.Forms;

namespace Mobile.Views.Controls
{
    /// <summary>
    /// The label of a required field: MainText followed by a red asterisk.
    /// </summary>
    public class RequiredLabel : Label
    {
        public static readonly BindableProperty MainTextProperty = BindableProperty.Create(
            nameof(MainText), typeof(string), typeof(RequiredLabel), null,
            propertyChanged: (bindable, oldValue, newValue) => ((RequiredLabel)bindable).UpdateText());

        public string MainText
        {
            get => (string)GetValue(MainTextProperty);
            set => SetValue(MainTextProperty, value);
        }

        private void UpdateText()
        {
            // A new FormattedString replaces the spans each time; for MainText "Email" the label
            // reads "Email *". Until MainText is first set, nothing is built.
            FormattedText = new FormattedString
            {
                Spans =
                {
                    new Span { Text = MainText },
                    new Span { Text = " *", TextColor = Color.Red }
                }
            };
        }
    }
}
