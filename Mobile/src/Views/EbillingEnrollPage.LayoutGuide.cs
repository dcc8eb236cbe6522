/*
 * Binds the named controls of a compiled XAML page to view-model properties in code. The page
 * shows account, confirm and finish panels, and each panel's visibility comes from its own flag.
 * The constructor builds the control tree first and then applies the bindings. Each path is a
 * string looked up at runtime on the element's binding context, which is not set here. A
 * misspelled path fails silently and leaves the default value.
 */
namespace Mobile.Views
{
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EbillingEnrollPage : ContentPage
    {
        internal EbillingEnrollPage()
        {
            // Creates the named fields used below; they are null until this returns, so
            // ApplyBindings must come after it.
            this.InitializeComponent();
            this.ApplyBindings();
        }

        private void ApplyBindings()
        {
            // Setting BindingContext here makes WizardBar's own bindings resolve against the
            // WizardBarVm object instead of the page's context.
            WizardBar.SetBinding(global::Xamarin.Forms.BindableObject.BindingContextProperty, "WizardBarVm");
            AccountScrollView.SetBinding(global::Xamarin.Forms.VisualElement.IsVisibleProperty, "AccountFormIsVisible");
            // TwoWay writes the user's radio choice back to the view model, as well as letting the
            // view model set it.
            EnrollRadio.SetBinding(global::Xamarin.Forms.RadioButton.IsCheckedProperty, "EnrollRadioIsChecked", global::Xamarin.Forms.BindingMode.TwoWay);
            UnEnrollRadio.SetBinding(global::Xamarin.Forms.RadioButton.IsCheckedProperty, "UnEnrollRadioIsChecked", global::Xamarin.Forms.BindingMode.TwoWay);
            AccountSelectorNoItemsDisplay.SetBinding(global::Xamarin.Forms.VisualElement.IsVisibleProperty, "AccountSelectorNoItemsDisplayIsVisible");
            // Visibility and text are bound separately, so the view model must set both for the
            // empty-list message to appear.
            AccountSelectorNoItemsDisplay.SetBinding(global::Xamarin.Forms.Label.TextProperty, "AccountSelectorNoItemsDisplayText");
            AccountSelectorView.SetBinding(global::Xamarin.Forms.VisualElement.IsVisibleProperty, "AccountSelectorIsVisible");
            // Passes the selector's view model into the custom control through its own bindable
            // property.
            AccountSelectorView.SetBinding(Mobile.UI.Controls.AccountSelectorView.AccountSelectorVmProperty, "AccountSelectorVm");
            ConfirmScrollView.SetBinding(global::Xamarin.Forms.VisualElement.IsVisibleProperty, "ConfirmFormIsVisible");
            ConfirmIntroChangesToBeMadeHeader.SetBinding(global::Xamarin.Forms.VisualElement.IsVisibleProperty, "ConfirmIntroChangesToBeMadeDisplayIsVisible");
            ConfirmIntroNoChangesHeader.SetBinding(global::Xamarin.Forms.VisualElement.IsVisibleProperty, "ConfirmIntroNoChangesNeededDisplayIsVisible");
            ConfirmIntroSubHeader.SetBinding(global::Xamarin.Forms.VisualElement.IsVisibleProperty, "ConfirmSummaryDisplayIsVisible");
            ConfirmToEnrollText.SetBinding(global::Xamarin.Forms.VisualElement.IsVisibleProperty, "ConfirmToEnrollDisplayIsVisible");
            ConfirmToEnrollText.SetBinding(global::Xamarin.Forms.Label.TextProperty, "ConfirmToEnrollDisplay");
            ConfirmToUnEnrollText.SetBinding(global::Xamarin.Forms.VisualElement.IsVisibleProperty, "ConfirmToUnEnrollDisplayIsVisible");
            ConfirmToUnEnrollText.SetBinding(global::Xamarin.Forms.Label.TextProperty, "ConfirmToUnEnrollDisplay");
            ConfirmNoChangesNeededText.SetBinding(global::Xamarin.Forms.VisualElement.IsVisibleProperty, "ConfirmNoChangesDisplayIsVisible");
            ConfirmNoChangesNeededText.SetBinding(global::Xamarin.Forms.Label.TextProperty, "ConfirmNoChangesDisplay");
            EnrollRadioMoreInfo.SetBinding(global::Xamarin.Forms.VisualElement.IsVisibleProperty, "EnrollRadioMoreInfoDisplayIsVisible");
            ManageMailingIntro.SetBinding(global::Xamarin.Forms.Label.TextProperty, "ManageEmailDisplay");
            UnEnrollRadioMoreInfo.SetBinding(global::Xamarin.Forms.VisualElement.IsVisibleProperty, "UnEnrollRadioMoreInfoDisplayIsVisible");
            ConfirmEnrollmentItems.SetBinding(global::Xamarin.Forms.VisualElement.IsVisibleProperty, "ConfirmEnrollmentItemsIsVisible");
            ConfirmEnrollmentItems.SetBinding(global::Xamarin.Forms.ItemsView.ItemsSourceProperty, "ConfirmEnrollmentItemsSource");
            FinishScrollView.SetBinding(global::Xamarin.Forms.VisualElement.IsVisibleProperty, "FinishFormIsVisible");
            FinishCompleteTitle.SetBinding(global::Xamarin.Forms.Label.TextProperty, "FinishCompleteTitleDisplay");
            DoneButton.SetBinding(global::Xamarin.Forms.Button.CommandProperty, "DoneButtonCommand");
            // Descendants of container that inherit its context resolve their paths against
            // WizardBarVm, not the page's context.
            container.SetBinding(global::Xamarin.Forms.BindableObject.BindingContextProperty, "WizardBarVm");
            LoadingIndicator.SetBinding(global::Xamarin.Forms.VisualElement.IsVisibleProperty, "OverlayIsVisible");
            // Both bindings use IsBusy, so the toolbar is shown and enabled only while IsBusy is
            // true.
            TopToolbar.SetBinding(global::Xamarin.Forms.VisualElement.IsEnabledProperty, "IsBusy");
            TopToolbar.SetBinding(global::Xamarin.Forms.VisualElement.IsVisibleProperty, "IsBusy");
        }
    }
}
