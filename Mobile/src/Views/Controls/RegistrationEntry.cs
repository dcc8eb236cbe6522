/*
 * Builds a label, a text entry and an error label in a stack and wires them to the control's own
 * bindable properties. The entry reads and writes Value of the ValidatableObject given as Entry,
 * and the error label shows that object's Errors through a converter. Validation runs only when
 * the entry loses focus, not on each keystroke.
 */
using System.Windows.Input;
using Mobile.Converters;
using Mobile.Validations;
using Xamarin.Forms;

namespace Mobile.Views.Controls
{
    /// <summary>
    /// A labelled entry for a ValidatableObject: the text goes to Entry.Value, ValidationCommand runs
    /// when the entry loses focus, ReturnCommand on the keyboard's return key, and the first failed
    /// rule's message shows under it.
    /// </summary>
    public class RegistrationEntry : ContentView
    {
        public static readonly BindableProperty EntryLabelProperty = BindableProperty.Create(nameof(EntryLabel), typeof(string), typeof(RegistrationEntry));
        public static readonly BindableProperty EntryProperty = BindableProperty.Create(nameof(Entry), typeof(ValidatableObject<string>), typeof(RegistrationEntry));
        public static readonly BindableProperty EntryPlaceholderProperty = BindableProperty.Create(nameof(EntryPlaceholder), typeof(string), typeof(RegistrationEntry));
        public static readonly BindableProperty ValidationCommandProperty = BindableProperty.Create(nameof(ValidationCommand), typeof(ICommand), typeof(RegistrationEntry));
        public static readonly BindableProperty ReturnCommandProperty = BindableProperty.Create(nameof(ReturnCommand), typeof(ICommand), typeof(RegistrationEntry));
        public static readonly BindableProperty IsPasswordProperty = BindableProperty.Create(nameof(IsPassword), typeof(bool), typeof(RegistrationEntry), false);
        public static readonly BindableProperty KeyboardProperty = BindableProperty.Create(nameof(Keyboard), typeof(Keyboard), typeof(RegistrationEntry), Keyboard.Default);

        public string EntryLabel { get => (string)GetValue(EntryLabelProperty); set => SetValue(EntryLabelProperty, value); }
        public ValidatableObject<string> Entry { get => (ValidatableObject<string>)GetValue(EntryProperty); set => SetValue(EntryProperty, value); }
        public string EntryPlaceholder { get => (string)GetValue(EntryPlaceholderProperty); set => SetValue(EntryPlaceholderProperty, value); }
        public ICommand ValidationCommand { get => (ICommand)GetValue(ValidationCommandProperty); set => SetValue(ValidationCommandProperty, value); }
        public ICommand ReturnCommand { get => (ICommand)GetValue(ReturnCommandProperty); set => SetValue(ReturnCommandProperty, value); }
        public bool IsPassword { get => (bool)GetValue(IsPasswordProperty); set => SetValue(IsPasswordProperty, value); }
        public Keyboard Keyboard { get => (Keyboard)GetValue(KeyboardProperty); set => SetValue(KeyboardProperty, value); }

        public RegistrationEntry()
        {
            var label = new Label();
            label.SetBinding(Label.TextProperty, nameof(EntryLabel));

            var entry = new Xamarin.Forms.Entry();
            // Xamarin.Forms.Entry is spelled out because inside this class the name Entry means
            // the property. The path Entry.Value is followed into the ValidatableObject, so typing
            // sets Value; while Entry is null the binding has nothing to read or write.
            entry.SetBinding(Xamarin.Forms.Entry.TextProperty, nameof(Entry) + "." + nameof(ValidatableObject<string>.Value), BindingMode.TwoWay);
            entry.SetBinding(Xamarin.Forms.Entry.PlaceholderProperty, nameof(EntryPlaceholder));
            entry.SetBinding(Xamarin.Forms.Entry.IsPasswordProperty, nameof(IsPassword));
            entry.SetBinding(InputView.KeyboardProperty, nameof(Keyboard));
            entry.SetBinding(Xamarin.Forms.Entry.ReturnCommandProperty, nameof(ReturnCommand));
            entry.Unfocused += (sender, e) =>
            {
                // Runs only when a command is bound and its CanExecute(null) is true; a null
                // command makes the comparison false instead of throwing.
                if (ValidationCommand?.CanExecute(null) == true)
                    ValidationCommand.Execute(null);
            };

            // Red text under the entry; the converter turns the Errors collection into the text
            // shown.
            var errorLabel = new Label { TextColor = Color.Red };
            errorLabel.SetBinding(Label.TextProperty, nameof(Entry) + "." + nameof(ValidatableObject<string>.Errors), converter: new FirstValidationErrorConverter());

            // BindingContext = this makes the paths above resolve against this control's
            // properties, while the control itself keeps its inherited context, so the page's
            // bindings to EntryLabel, Entry and the commands still reach its view model.
            Content = new StackLayout { Spacing = 2, BindingContext = this, Children = { label, entry, errorLabel } };
        }
    }
}
