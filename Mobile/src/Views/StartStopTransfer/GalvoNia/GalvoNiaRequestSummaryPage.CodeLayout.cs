/*
 * Builds the summary page in code, binding each label's text and each section's visibility by
 * property name to the view model, which Xamarin.Forms resolves against the page's BindingContext
 * once one is set. The constructor calls BuildLayout, which stacks a progress-bar host, plain
 * labels and flag-controlled sections, then wraps the stack in a ScrollView. CreateLabel and
 * CreateSection are the only builders, and sections can nest.
 */
namespace Mobile.Views.StartStopTransfer.GalvoNia
{
    using Xamarin.Forms;
    using Vm = Mobile.ViewModels.StartStopTransfer.GalvoNia.GalvoNiaRequestSummaryPageViewModel;

    /// <summary>
    /// A page that summarizes a request to start, stop or transfer service.
    /// </summary>
    public partial class GalvoNiaRequestSummaryPage : ContentPage
    {
        public GalvoNiaRequestSummaryPage()
        {
            this.BuildLayout();
        }

        private void BuildLayout()
        {
            // Using nameof ties each binding path to a real view model property, so renaming the
            // property also updates the path.
            this.SetBinding(Page.TitleProperty, nameof(Vm.Title));

            var progressBar = new ContentView();
            // The progress bar host gets the ProgressBarVm sub-model as its own binding context
            // instead of inheriting the page's; no child view is placed inside it here.
            progressBar.SetBinding(BindableObject.BindingContextProperty, nameof(Vm.ProgressBarVm));

            var content = new StackLayout();
            content.Children.Add(progressBar);
            content.Children.Add(CreateLabel(nameof(Vm.SummaryHeaderDisplay)));

            content.Children.Add(CreateSection(
                nameof(Vm.ShowServiceStartInfo),
                CreateLabel(nameof(Vm.ConnectionDateDisplay))));

            content.Children.Add(CreateSection(
                nameof(Vm.ShowServiceLocationInfo),
                CreateLabel(nameof(Vm.SelectedStartServiceLocationAddressDisplay))));

            content.Children.Add(CreateSection(
                nameof(Vm.ShowServicesStartingInfo),
                CreateLabel(nameof(Vm.ServicesStartingDisplay))));

            // These two labels sit outside any section, so no Show flag hides them.
            content.Children.Add(CreateLabel(nameof(Vm.OwnershipStatusDisplay)));
            content.Children.Add(CreateLabel(nameof(Vm.PaperlessBillingDisplay)));

            content.Children.Add(CreateSection(
                nameof(Vm.ShowMeterAccessInfo),
                CreateLabel(nameof(Vm.MeterAccessInformationDisplay))));

            content.Children.Add(CreateSection(
                nameof(Vm.ShowCommentsInfo),
                CreateLabel(nameof(Vm.CommentsDisplay))));

            content.Children.Add(CreateSection(
                nameof(Vm.ShowStopDateInfo),
                CreateLabel(nameof(Vm.DisconnectionDateDisplay)),
                CreateLabel(nameof(Vm.SelectedStopServiceLocationAddressDisplay))));

            content.Children.Add(CreateSection(
                nameof(Vm.ShowCustomerInfo),
                CreateLabel(nameof(Vm.NewCustomerFirstNameDisplay))));

            content.Children.Add(CreateSection(
                nameof(Vm.ShowBillingAddressInfo),
                CreateLabel(nameof(Vm.MailingAddressDisplay))));

            // IsMobileDisplay shows only when both ShowPrimaryPhoneAndMobileInfo and
            // ShowMobileInfo are true, because hiding the outer section also hides the inner one.
            content.Children.Add(CreateSection(
                nameof(Vm.ShowPrimaryPhoneAndMobileInfo),
                CreateLabel(nameof(Vm.PrimaryPhoneDisplay)),
                CreateSection(
                    nameof(Vm.ShowMobileInfo),
                    CreateLabel(nameof(Vm.IsMobileDisplay)))));

            content.Children.Add(CreateSection(
                nameof(Vm.ShowEmailAddressInfo),
                CreateLabel(nameof(Vm.NewCustomerEmailAddressDisplay))));

            // Wrapping the stack in a ScrollView lets the summary scroll when it is taller than
            // the screen.
            this.Content = new ScrollView { Content = content };
        }

        private static Label CreateLabel(string path)
        {
            var label = new Label();
            label.SetBinding(Label.TextProperty, path);
            return label;
        }

        /// <summary>
        /// Children are added in argument order. Called with no children, it returns an empty
        /// layout whose visibility still follows the flag.
        /// </summary>
        private static StackLayout CreateSection(string visibilityPath, params View[] children)
        {
            var section = new StackLayout();
            section.SetBinding(VisualElement.IsVisibleProperty, visibilityPath);
            foreach (var child in children)
            {
                section.Children.Add(child);
            }

            return section;
        }
    }
}
