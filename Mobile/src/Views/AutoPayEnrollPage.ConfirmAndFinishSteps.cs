/*
 * Builds in code the confirm and finish steps of the auto-pay enrollment wizard, plus the host for
 * its progress bar, as parts of the same page class. Each factory method creates plain controls
 * and binds their text, visibility, commands and lists by property name to the page's view model.
 * The controls hold no logic of their own, so what each step shows depends on the view model's
 * flags and strings. Bindings resolve against the BindingContext the page passes down, so the view
 * model must be set on the page for any of them to fill in.
 */
using Mobile.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AutoPayEnrollPage : ContentPage
    {
        /// <summary>
        /// Typed view of the page's BindingContext; the 'as' cast yields null when no context is
        /// set or it is another type, so callers must allow for null.
        /// </summary>
        AutoPayEnrollPageViewModel ViewModel => BindingContext as AutoPayEnrollPageViewModel;

        /// <summary>
        /// Returns the confirm step as one vertical stack, with the order set by the Children list
        /// at the end. The stack itself has no visibility binding, so each child carries its own
        /// visibility binding.
        /// </summary>
        View CreateConfirmForm()
        {
            var confirmToEnrollLabel = new Label();
            // The enroll, update, un-enroll and no-changes headings are four separate labels, each
            // shown or hidden by its own flag, so the view model picks which heading appears.
            confirmToEnrollLabel.SetBinding(VisualElement.IsVisibleProperty, nameof(AutoPayEnrollPageViewModel.ConfirmToEnrollDisplayIsVisible));
            confirmToEnrollLabel.SetBinding(Label.TextProperty, nameof(AutoPayEnrollPageViewModel.ConfirmToEnrollDisplay));

            var confirmToUpdateLabel = new Label();
            confirmToUpdateLabel.SetBinding(VisualElement.IsVisibleProperty, nameof(AutoPayEnrollPageViewModel.ConfirmToUpdateDisplayIsVisible));
            confirmToUpdateLabel.SetBinding(Label.TextProperty, nameof(AutoPayEnrollPageViewModel.ConfirmToUpdateDisplay));

            var confirmToUnEnrollLabel = new Label();
            confirmToUnEnrollLabel.SetBinding(VisualElement.IsVisibleProperty, nameof(AutoPayEnrollPageViewModel.ConfirmToUnEnrollDisplayIsVisible));
            confirmToUnEnrollLabel.SetBinding(Label.TextProperty, nameof(AutoPayEnrollPageViewModel.ConfirmToUnEnrollDisplay));

            var confirmNoChangesLabel = new Label();
            confirmNoChangesLabel.SetBinding(VisualElement.IsVisibleProperty, nameof(AutoPayEnrollPageViewModel.ConfirmNoChangesDisplayIsVisible));
            confirmNoChangesLabel.SetBinding(Label.TextProperty, nameof(AutoPayEnrollPageViewModel.ConfirmNoChangesDisplay));

            var paymentMethodLabel = new Label();
            paymentMethodLabel.SetBinding(Label.TextProperty, nameof(AutoPayEnrollPageViewModel.ConfirmPaymentMethodDisplay));

            var timingAmountLabel = new Label();
            // Font attributes are bound rather than fixed so the view model can style the amount
            // line and the schedule line differently.
            timingAmountLabel.SetBinding(Label.FontAttributesProperty, nameof(AutoPayEnrollPageViewModel.ConfirmTimingAmountFontAttributes));
            timingAmountLabel.SetBinding(Label.TextProperty, nameof(AutoPayEnrollPageViewModel.ConfirmTimingAmountDisplay));

            var timingScheduleLabel = new Label();
            timingScheduleLabel.SetBinding(Label.FontAttributesProperty, nameof(AutoPayEnrollPageViewModel.ConfirmTimingScheduleFontAttributes));
            timingScheduleLabel.SetBinding(Label.TextProperty, nameof(AutoPayEnrollPageViewModel.ConfirmTimingScheduleDisplay));

            var sourceTimingSummaryLayout = new StackLayout
            {
                Children = { paymentMethodLabel, timingAmountLabel, timingScheduleLabel }
            };
            // One flag hides the payment method, amount and schedule lines together.
            sourceTimingSummaryLayout.SetBinding(VisualElement.IsVisibleProperty, nameof(AutoPayEnrollPageViewModel.ConfirmSourceTimingSummaryDisplayIsVisible));

            // Two-way by default for IsChecked, so ticking the box writes back to the view model's
            // checked property.
            var termsCheckBox = new CheckBox();
            termsCheckBox.SetBinding(CheckBox.IsCheckedProperty, nameof(AutoPayEnrollPageViewModel.ConfirmTermsAndConditionsChecked));

            // Each tap recognizer belongs to one label; the plain-text and link labels get their
            // own instance even though both bind the same toggle command.
            var termsPlainTextTap = new TapGestureRecognizer();
            termsPlainTextTap.SetBinding(TapGestureRecognizer.CommandProperty, nameof(AutoPayEnrollPageViewModel.ToggleTermsAndConditionsCommand));
            var termsPlainTextLabel = new Label();
            // The plain text label and the underlined link layout show the same terms text, and
            // each has its own visibility flag. The view model chooses which form is displayed.
            termsPlainTextLabel.SetBinding(VisualElement.IsVisibleProperty, nameof(AutoPayEnrollPageViewModel.ConfirmTermsAndConditionsPlainText_IsVisible));
            termsPlainTextLabel.SetBinding(Label.TextProperty, nameof(AutoPayEnrollPageViewModel.ConfirmTermsAndConditionsDisplay));
            termsPlainTextLabel.GestureRecognizers.Add(termsPlainTextTap);

            var termsLinkToggleTap = new TapGestureRecognizer();
            termsLinkToggleTap.SetBinding(TapGestureRecognizer.CommandProperty, nameof(AutoPayEnrollPageViewModel.ToggleTermsAndConditionsCommand));
            var termsLinkLabel = new Label { TextDecorations = TextDecorations.Underline };
            termsLinkLabel.SetBinding(Label.TextProperty, nameof(AutoPayEnrollPageViewModel.ConfirmTermsAndConditionsDisplay));
            termsLinkLabel.GestureRecognizers.Add(termsLinkToggleTap);

            var launchTermsButton = new Button();
            // This button runs a separate launch command, while tapping the link text only toggles
            // the terms.
            launchTermsButton.SetBinding(Button.CommandProperty, nameof(AutoPayEnrollPageViewModel.ConfirmLaunchTermsAndConditionsCommand));

            var termsLinkLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Children = { termsLinkLabel, launchTermsButton }
            };
            termsLinkLayout.SetBinding(VisualElement.IsVisibleProperty, nameof(AutoPayEnrollPageViewModel.ConfirmTermsAndConditionsLink_IsVisible));

            var termsLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Children = { termsCheckBox, termsPlainTextLabel, termsLinkLayout }
            };
            // Hiding this outer row hides the checkbox and both terms forms whatever their own
            // flags say.
            termsLayout.SetBinding(VisualElement.IsVisibleProperty, nameof(AutoPayEnrollPageViewModel.ConfirmTermsAndConditions_IsVisible));

            // A 1-unit-high BoxView draws a thin rule. The header and footer rules share the
            // list's visibility flag, so all three appear or vanish together.
            var enrollmentItemsHeader = new BoxView { HeightRequest = 1 };
            enrollmentItemsHeader.SetBinding(VisualElement.IsVisibleProperty, nameof(AutoPayEnrollPageViewModel.ConfirmEnrollmentItemsIsVisible));

            var enrollmentItemsFooter = new BoxView { HeightRequest = 1 };
            enrollmentItemsFooter.SetBinding(VisualElement.IsVisibleProperty, nameof(AutoPayEnrollPageViewModel.ConfirmEnrollmentItemsIsVisible));

            var enrollmentItemsList = new ListView();
            enrollmentItemsList.SetBinding(VisualElement.IsVisibleProperty, nameof(AutoPayEnrollPageViewModel.ConfirmEnrollmentItemsIsVisible));
            // ListView derives from ItemsView<Cell>, which is why its ItemsSource property is
            // reached through that type.
            enrollmentItemsList.SetBinding(ItemsView<Cell>.ItemsSourceProperty, nameof(AutoPayEnrollPageViewModel.ConfirmEnrollmentItemsSource));

            return new StackLayout
            {
                Children =
                {
                    confirmToEnrollLabel,
                    confirmToUpdateLabel,
                    confirmToUnEnrollLabel,
                    confirmNoChangesLabel,
                    sourceTimingSummaryLayout,
                    termsLayout,
                    enrollmentItemsHeader,
                    enrollmentItemsList,
                    enrollmentItemsFooter
                }
            };
        }

        /// <summary>
        /// Builds the last step: a bold title, a description, the list of submit responses and a
        /// done button, stacked in that order.
        /// </summary>
        View CreateFinishForm()
        {
            var finishTitleLabel = new Label { FontAttributes = FontAttributes.Bold };
            finishTitleLabel.SetBinding(Label.TextProperty, nameof(AutoPayEnrollPageViewModel.FinishCompleteTitleDisplay));

            var finishDescriptionLabel = new Label();
            finishDescriptionLabel.SetBinding(Label.TextProperty, nameof(AutoPayEnrollPageViewModel.FinishCompleteDescriptionDisplay));

            var submitResponseList = new ListView();
            submitResponseList.SetBinding(ItemsView<Cell>.ItemsSourceProperty, nameof(AutoPayEnrollPageViewModel.SubmitResponseItemsSource));

            var doneButton = new Button();
            doneButton.SetBinding(Button.CommandProperty, nameof(AutoPayEnrollPageViewModel.DoneButtonCommand));

            var finishLayout = new StackLayout
            {
                Children = { finishTitleLabel, finishDescriptionLabel, submitResponseList, doneButton }
            };
            // Unlike the confirm form, this stack is shown or hidden as a whole by a single flag.
            finishLayout.SetBinding(VisualElement.IsVisibleProperty, nameof(AutoPayEnrollPageViewModel.FinishFormIsVisible));
            return finishLayout;
        }

        /// <summary>
        /// The wizard bar is an empty ContentView whose own BindingContext is rebound to the nested
        /// bar view model.
        /// </summary>
        View CreateWizardBar()
        {
            var wizardBar = new ContentView();
            // Binding BindingContext itself means content placed in this view later resolves its
            // bindings against the bar view model rather than the page's. When that property is
            // null, it gets no bar view model to bind to.
            wizardBar.SetBinding(BindingContextProperty, nameof(AutoPayEnrollPageViewModel.WizardBarVm));
            return wizardBar;
        }
    }
}
