// Stand-in for Syncfusion.SfNumericTextBox.XForms.SfNumericTextBox and ValueChangeMode (Syncfusion
// Xamarin NumericTextBox): a Xamarin.Forms Entry whose Value is the number typed in it, rounded to
// MaximumNumberDecimalDigits and kept at or above Minimum; empty text gives a null Value when
// AllowNull is set. A Value set from outside shows as the entry's text.
using System;
using System.Globalization;
using Xamarin.Forms;

namespace Syncfusion.SfNumericTextBox.XForms
{
    public enum ValueChangeMode
    {
        OnKeyFocus
    }

    public class SfNumericTextBox : Entry
    {
        public static readonly BindableProperty ValueProperty = BindableProperty.Create(
            nameof(Value), typeof(object), typeof(SfNumericTextBox), null, BindingMode.TwoWay,
            propertyChanged: (bindable, oldValue, newValue) => ((SfNumericTextBox)bindable).ShowValue());

        bool _typing;

        public object Value
        {
            get => GetValue(ValueProperty);
            set => SetValue(ValueProperty, value);
        }

        public TextAlignment TextAlignment
        {
            get => HorizontalTextAlignment;
            set => HorizontalTextAlignment = value;
        }

        public double Minimum { get; set; } = double.MinValue;

        public int MaximumNumberDecimalDigits { get; set; } = 2;

        public string FormatString { get; set; }

        public bool AllowNull { get; set; }

        public bool SelectAllOnFocus { get; set; }

        public ValueChangeMode ValueChangeMode { get; set; }

        protected override void OnPropertyChanged(string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName != TextProperty.PropertyName || _typing)
                return;
            _typing = true;
            if (string.IsNullOrEmpty(Text))
                Value = AllowNull ? null : (object)Math.Max(0d, Minimum);
            else if (double.TryParse(Text, NumberStyles.Number, CultureInfo.CurrentCulture, out var number))
                Value = Math.Max(Math.Round(number, MaximumNumberDecimalDigits), Minimum);
            _typing = false;
        }

        void ShowValue()
        {
            if (_typing)
                return;
            _typing = true;
            Text = Value?.ToString();
            _typing = false;
        }
    }
}
