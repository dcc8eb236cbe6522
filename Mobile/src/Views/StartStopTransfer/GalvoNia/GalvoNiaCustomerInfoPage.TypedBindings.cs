/*
 * Wires the customer info page to its view model. Once the XAML tree is built, the view model
 * arrives through a dependency callback. Each of its properties is then bound to a page property
 * or to a named control inside the page. The bindings cover the header, busy and progress state,
 * section visibility, the name, phone and email entries with their validation, and the button bar.
 */
using Mobile.Extensions;
using Mobile.Services;
using Mobile.Theme;
using Mobile.Views.Controls;
using Mobile.Views.StartStopTransfer.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Mobile.ViewModels.StartStopTransfer.GalvoNia;

namespace Mobile.Views.StartStopTransfer.GalvoNia
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GalvoNiaCustomerInfoPage : ContentPage
    {
        public GalvoNiaCustomerInfoPage()
        {
            // Must run before the bindings, because it creates the named elements such as
            // cstmrInfo and processTitle that the binding expressions reach into.
            InitializeComponent();

            this.WithDependency((GalvoNiaCustomerInfoPageViewModel viewModel) =>
            {
                this.BindTo(viewModel, v => v.Title, p => p.Title);
                this.BindTo(viewModel, v => v.ProcessTitle, p => p.processTitle.Text);
                this.BindTo(viewModel, v => v.IsBusy, p => p.IsBusy);
                this.BindTo(viewModel, v => v.ProgressBarVm, p => p.ProgressBarVm);

                this.BindTo(viewModel, v => v.ShowNameInfo, p => p.cstmrInfoSection.IsVisible);
                this.BindTo(viewModel, v => v.NewCustomerFirstName, p => p.cstmrInfo.NameEntryView.Text);
                this.BindTo(viewModel, v => v.NewCustomerFirstNameValidation, p => p.cstmrInfo.NameEntryView.Validation);
                this.BindTo(viewModel, v => v.ShowContactInfo, p => p.contactSection.IsVisible);
                this.BindTo(viewModel, v => v.ContactInfoHeaderText, p => p.contactInfoHeaderText.Text);
                this.BindTo(viewModel, v => v.PrimaryPhoneNumber, p => p.cstmrInfo.PhoneEntry.IsMobileEntryView.Text);
                this.BindTo(viewModel, v => v.PrimaryPhoneNumberValidation, p => p.cstmrInfo.PhoneEntry.IsMobileEntryView.Validation);
                // The mobile choice chip binds three view model properties at once: the options,
                // the selected option and the validation for that selection.
                this.BindChoiceChipTo(viewModel, v => v.IsMobileItemsSource, v => v.IsMobileSelectedItem, v => v.IsMobileSelectedItemValidation, p => p.cstmrInfo.PhoneEntry.IsMobileChoiceChip);
                this.BindTo(viewModel, v => v.NewCustomerEmailAddress, p => p.cstmrInfo.EmailEntry.EmailAddressEntryView.Text);
                this.BindTo(viewModel, v => v.NewCustomerEmailAddressValidation, p => p.cstmrInfo.EmailEntry.EmailAddressEntryView.Validation);

                this.BindTo(viewModel, v => v.ButtonBarVm, p => p.ButtonBarVm);
            });
        }
    }
}
