// Stand-in for Syncfusion.XForms.Buttons.SfRadioButton, ToggleButton and SfRadioGroupKey (Syncfusion
// Xamarin Buttons): a Xamarin.Forms RadioButton showing its Text; the buttons that share one
// SfRadioGroupKey form one group (a RadioButton group name), so checking one unchecks the others.
using System;
using Xamarin.Forms;

namespace Syncfusion.XForms.Buttons
{
    public class ToggleButton : RadioButton
    {
        public static readonly BindableProperty TextProperty = BindableProperty.Create(
            nameof(Text), typeof(string), typeof(ToggleButton), null,
            propertyChanged: (bindable, oldValue, newValue) => ((ToggleButton)bindable).Content = newValue);

        public static readonly BindableProperty CheckedColorProperty = BindableProperty.Create(
            nameof(CheckedColor), typeof(Color), typeof(ToggleButton), Color.Default);

        public string Text
        {
            get => (string)GetValue(TextProperty);
            set => SetValue(TextProperty, value);
        }

        public Color CheckedColor
        {
            get => (Color)GetValue(CheckedColorProperty);
            set => SetValue(CheckedColorProperty, value);
        }
    }

    public class SfRadioButton : ToggleButton
    {
        SfRadioGroupKey _groupKey;

        public SfRadioGroupKey GroupKey
        {
            get => _groupKey;
            set
            {
                _groupKey = value;
                GroupName = value?.Name;
            }
        }
    }

    public class SfRadioGroupKey
    {
        internal string Name { get; } = Guid.NewGuid().ToString();
    }
}
