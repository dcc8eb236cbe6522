/*
 * Builds the bottom part of the registration page as a single vertical stack: a biometric opt-in
 * row, a terms-and-conditions row, a red validation message, Register and Login buttons, and a
 * busy spinner. Nothing is wired by hand except the checkbox handler; every value and command is
 * bound by property name to RegistrationViewModel and resolves against whatever BindingContext the
 * returned view inherits. The section holds no state of its own, so all behaviour, such as
 * validation, toggling and launching the terms, lives in the view model.
 */
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Forms9Patch;

using CreditCard = Plugin.PayCards.CreditCard;

using Mobile.ViewModels;
using ELLEDEX.Shared.DataModel;


namespace Mobile.Views 
{
    public partial class RegistrationPage : ContentPage
    {
        // Biometric opt-in, terms and conditions, and the register / login actions.
        private View CreateTermsAndActionsSection()
        {
            // The whole biometric row appears only while BioMetricsAvailable is true; when hidden
            // it takes no space in the vertical stack.
            var bioMetricsLayout = new Xamarin.Forms.StackLayout { Orientation = StackOrientation.Horizontal };
            bioMetricsLayout.SetBinding(VisualElement.IsVisibleProperty, nameof(RegistrationViewModel.BioMetricsAvailable));

            var bioMetricLabel = new Xamarin.Forms.Label { VerticalOptions = LayoutOptions.Center };
            bioMetricLabel.SetBinding(Xamarin.Forms.Label.TextProperty, nameof(RegistrationViewModel.BioMetricLabel));

            // EndAndExpand lets the switch take the leftover width and sit at the far end of the
            // row, away from the label.
            var bioMetricSwitch = new Xamarin.Forms.Switch { HorizontalOptions = LayoutOptions.EndAndExpand };
            // TwoWay, so flipping the switch writes UseBioMetrics back to the view model as well
            // as reflecting it.
            bioMetricSwitch.SetBinding(Xamarin.Forms.Switch.IsToggledProperty, nameof(RegistrationViewModel.UseBioMetrics), BindingMode.TwoWay);

            bioMetricsLayout.Children.Add(bioMetricLabel);
            bioMetricsLayout.Children.Add(bioMetricSwitch);

            var termsLayout = new Xamarin.Forms.StackLayout { Orientation = StackOrientation.Horizontal };
            termsLayout.SetBinding(VisualElement.IsVisibleProperty, nameof(RegistrationViewModel.ConfirmTermsAndConditions_IsVisible));

            var termsCheckBox = new Xamarin.Forms.CheckBox { VerticalOptions = LayoutOptions.Center };
            termsCheckBox.SetBinding(Xamarin.Forms.CheckBox.IsCheckedProperty, nameof(RegistrationViewModel.ConfirmTermsAndConditions_IsChecked), BindingMode.TwoWay);
            // Xamarin raises CheckedChanged on every change of IsChecked, including values pushed
            // in through the TwoWay binding, so the command also runs when the view model sets the
            // box. If BindingContext is not a RegistrationViewModel or the command is null,
            // nothing runs.
            termsCheckBox.CheckedChanged += (sender, e) =>
            {
                var command = (BindingContext as RegistrationViewModel)?.ConfirmTermsAndConditions_StateChangedCommand;
                if (command != null && command.CanExecute(e.Value))
                    command.Execute(e.Value);
            };

            // The plain label and the link layout below are two alternative ways to show the same
            // TextDisplay text, each shown by its own view model flag. Tapping the text in either
            // one runs ToggleCommand rather than opening anything.
            var termsPlainTextLabel = new Xamarin.Forms.Label { VerticalOptions = LayoutOptions.Center };
            termsPlainTextLabel.SetBinding(VisualElement.IsVisibleProperty, nameof(RegistrationViewModel.ConfirmTermsAndConditions_PlainText_IsVisible));
            termsPlainTextLabel.SetBinding(Xamarin.Forms.Label.TextProperty, nameof(RegistrationViewModel.ConfirmTermsAndConditions_TextDisplay));
            var plainTextTap = new TapGestureRecognizer();
            plainTextTap.SetBinding(TapGestureRecognizer.CommandProperty, nameof(RegistrationViewModel.ConfirmTermsAndConditions_ToggleCommand));
            termsPlainTextLabel.GestureRecognizers.Add(plainTextTap);

            var termsLinkLayout = new Xamarin.Forms.StackLayout { Orientation = StackOrientation.Horizontal };
            termsLinkLayout.SetBinding(VisualElement.IsVisibleProperty, nameof(RegistrationViewModel.ConfirmTermsAndConditions_Link_IsVisible));

            var termsLinkTextLabel = new Xamarin.Forms.Label { VerticalOptions = LayoutOptions.Center };
            termsLinkTextLabel.SetBinding(Xamarin.Forms.Label.TextProperty, nameof(RegistrationViewModel.ConfirmTermsAndConditions_TextDisplay));
            var linkTextTap = new TapGestureRecognizer();
            linkTextTap.SetBinding(TapGestureRecognizer.CommandProperty, nameof(RegistrationViewModel.ConfirmTermsAndConditions_ToggleCommand));
            termsLinkTextLabel.GestureRecognizers.Add(linkTextTap);

            // Only this underlined label runs the launch command; the text label beside it in the
            // same row toggles instead.
            var termsLinkLabel = new Xamarin.Forms.Label
            {
                Text = "Terms and Conditions",
                TextDecorations = TextDecorations.Underline,
                VerticalOptions = LayoutOptions.Center
            };
            var linkLaunchTap = new TapGestureRecognizer();
            linkLaunchTap.SetBinding(TapGestureRecognizer.CommandProperty, nameof(RegistrationViewModel.ConfirmTermsAndConditions_Link_LaunchCommand));
            termsLinkLabel.GestureRecognizers.Add(linkLaunchTap);

            termsLinkLayout.Children.Add(termsLinkTextLabel);
            termsLinkLayout.Children.Add(termsLinkLabel);

            termsLayout.Children.Add(termsCheckBox);
            termsLayout.Children.Add(termsPlainTextLabel);
            termsLayout.Children.Add(termsLinkLayout);

            var termsValidationLabel = new Xamarin.Forms.Label { TextColor = Color.Red };
            termsValidationLabel.SetBinding(Xamarin.Forms.Label.TextProperty, nameof(RegistrationViewModel.ConfirmTermsAndConditionsValidation));
            // The trigger hides the message only when the validation text equals string.Empty
            // exactly; a null value does not match it, so the label then keeps its default
            // visibility.
            var hideWhenEmpty = new DataTrigger(typeof(Xamarin.Forms.Label))
            {
                Binding = new Binding(nameof(RegistrationViewModel.ConfirmTermsAndConditionsValidation)),
                Value = string.Empty
            };
            hideWhenEmpty.Setters.Add(new Setter { Property = VisualElement.IsVisibleProperty, Value = false });
            termsValidationLabel.Triggers.Add(hideWhenEmpty);

            var registerButton = new Xamarin.Forms.Button { Text = "Register" };
            registerButton.SetBinding(Xamarin.Forms.Button.CommandProperty, nameof(RegistrationViewModel.RegisterCommand));

            var loginButton = new Xamarin.Forms.Button { Text = "Login" };
            loginButton.SetBinding(Xamarin.Forms.Button.CommandProperty, nameof(RegistrationViewModel.NavigateToLoginCommand));

            // Binding both IsRunning and IsVisible to IsBusy keeps the spinner from taking up
            // space while idle.
            var busyIndicator = new Xamarin.Forms.ActivityIndicator();
            busyIndicator.SetBinding(Xamarin.Forms.ActivityIndicator.IsRunningProperty, nameof(RegistrationViewModel.IsBusy));
            busyIndicator.SetBinding(VisualElement.IsVisibleProperty, nameof(RegistrationViewModel.IsBusy));

            // Children are added in display order, so this sequence is the top-to-bottom order on
            // screen.
            var section = new Xamarin.Forms.StackLayout();
            section.Children.Add(bioMetricsLayout);
            section.Children.Add(termsLayout);
            section.Children.Add(termsValidationLabel);
            section.Children.Add(registerButton);
            section.Children.Add(loginButton);
            section.Children.Add(busyIndicator);
            return section;
        }
    }
}
