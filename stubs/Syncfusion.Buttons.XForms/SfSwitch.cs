// Stand-in for Syncfusion.XForms.Buttons.SfSwitch, SwitchStateChangedEventArgs, DefaultSwitchSettings,
// OnState, OffState and VisualType (Syncfusion Xamarin Buttons): a Xamarin.Forms Switch whose IsOn
// follows IsToggled both ways and raises StateChanged with the old and new state. The switch's
// "On"/"Off" visual states (set by Switch itself) carry the settings the app gives for each state.
using System;
using Xamarin.Forms;

namespace Syncfusion.XForms.Buttons
{
    public enum VisualType
    {
        Default
    }

    public sealed class OnState
    {
    }

    public sealed class OffState
    {
    }

    public class SwitchStateChangedEventArgs : EventArgs
    {
        public bool NewValue { get; internal set; }

        public bool OldValue { get; internal set; }
    }

    public class DefaultSwitchSettings<TState> : Element
    {
        public static readonly BindableProperty TrackColorProperty = BindableProperty.Create(
            nameof(TrackColor), typeof(Color), typeof(DefaultSwitchSettings<TState>), Color.Default);

        public Color TrackColor
        {
            get => (Color)GetValue(TrackColorProperty);
            set => SetValue(TrackColorProperty, value);
        }

        public ImageSource ThumbImageSource { get; set; }
    }

    public class SfSwitch : Switch
    {
        public static readonly BindableProperty IsOnProperty = BindableProperty.Create(
            nameof(IsOn), typeof(bool), typeof(SfSwitch), false, BindingMode.TwoWay,
            propertyChanged: (bindable, oldValue, newValue) => ((SfSwitch)bindable).OnIsOnChanged((bool)oldValue, (bool)newValue));

        public static readonly BindableProperty SwitchSettingsProperty = BindableProperty.Create(
            nameof(SwitchSettings), typeof(Element), typeof(SfSwitch), null);

        public event EventHandler<SwitchStateChangedEventArgs> StateChanged;

        public bool IsOn
        {
            get => (bool)GetValue(IsOnProperty);
            set => SetValue(IsOnProperty, value);
        }

        public Element SwitchSettings
        {
            get => (Element)GetValue(SwitchSettingsProperty);
            set => SetValue(SwitchSettingsProperty, value);
        }

        /// <summary>
        /// VisualType is only stored here and changes nothing on screen, while in Syncfusion it
        /// chooses the switch's drawn look.
        /// </summary>
        public VisualType VisualType { get; set; }

        protected override void OnPropertyChanged(string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName == IsToggledProperty.PropertyName)
                IsOn = IsToggled;
        }

        void OnIsOnChanged(bool oldValue, bool newValue)
        {
            IsToggled = newValue;
            StateChanged?.Invoke(this, new SwitchStateChangedEventArgs { NewValue = newValue, OldValue = oldValue });
        }
    }
}
