/*
 * Builds parts of the customer info page in code: a header whose title and progress bar bind to
 * the view model, a company section and a fire hydrant section, each shown or hidden by a
 * view-model flag. Most fields come from CreateValidatedEntry, which pairs a two-way bound Entry
 * with a red label bound to a validation message. The hydrant zip entry is built directly and has
 * no label. Every entry's Completed event goes to EditControl_OnCompleted, which hides the
 * keyboard and then moves focus on. Bindings carry only property paths taken from
 * C2MCustomerInfoPageViewModel, so they resolve against whatever binding context the views
 * inherit.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using ELLEDEX.Shared.Models;

using Syncfusion.XForms.Popup;

using Mobile.Controls.Prompts;
using Mobile.Extensions;
using Mobile.Helpers;
using Mobile.Services;
using Mobile.ViewModels.StartStopTransfer.C2M;
using Mobile.ViewModels.StartStopTransfer.Controls;
using Xamarin.Essentials;

namespace Mobile.Views.StartStopTransfer.C2M
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [XamlFilePath("Views/StartStopTransfer/C2M/C2MCustomerInfoPage.xaml")]
    public partial class C2MCustomerInfoPage : ContentPage
    {
        /// <summary>Handles the general edit controls and moving to next empty field.</summary>
        private void EditControl_OnCompleted(object sender, EventArgs e)
        {
            // The sender is the Entry that raised Completed, and both helpers receive it so they
            // know which field is being left.
            this.HideKeyboardFromEditControl(sender);
            this.MoveControlFocusToNextField(sender);
        }

        /// <summary>Binds the page title and the progress bar to the view model.</summary>
        private View BuildHeaderSection()
        {
            // The title binds on the page itself, so it follows the view model's Title once the
            // page's binding context is set.
            this.SetBinding(Page.TitleProperty, nameof(C2MCustomerInfoPageViewModel.Title));

            var progressBarHost = new ContentView();
            // The host's BindingContext becomes ProgressBarVm, so anything placed inside it binds
            // against that object instead of the page view model; no content is set on it here.
            progressBarHost.SetBinding(BindableObject.BindingContextProperty, nameof(C2MCustomerInfoPageViewModel.ProgressBarVm));
            return progressBarHost;
        }

        /// <summary>Builds the company fields shown for new or transferred commercial or portable service.</summary>
        private View BuildCompanyInfoSection()
        {
            var section = new StackLayout();
            // The whole block of company fields appears only while this flag is true.
            section.SetBinding(VisualElement.IsVisibleProperty, nameof(C2MCustomerInfoPageViewModel.IsNewOrTransfer_And_IsCommercialOrPortable));

            // The keyboard argument only picks the on-screen keypad; the entry still accepts any
            // text, and problems surface through the matching Validation property.
            section.Children.Add(CreateValidatedEntry("Company Name", nameof(C2MCustomerInfoPageViewModel.CompanyName), nameof(C2MCustomerInfoPageViewModel.CompanyNameValidation), Keyboard.Text));
            section.Children.Add(CreateValidatedEntry("Company Phone", nameof(C2MCustomerInfoPageViewModel.CompanyPhone), nameof(C2MCustomerInfoPageViewModel.CompanyPhoneValidation), Keyboard.Telephone));
            section.Children.Add(CreateValidatedEntry("DBA", nameof(C2MCustomerInfoPageViewModel.DBA), nameof(C2MCustomerInfoPageViewModel.DBAValidation), Keyboard.Text));
            section.Children.Add(CreateValidatedEntry("Company Fax", nameof(C2MCustomerInfoPageViewModel.CompanyFax), nameof(C2MCustomerInfoPageViewModel.CompanyFaxValidation), Keyboard.Telephone));
            section.Children.Add(CreateValidatedEntry("NAICS Code", nameof(C2MCustomerInfoPageViewModel.NaicsCode), nameof(C2MCustomerInfoPageViewModel.NaicsCodeValidation), Keyboard.Numeric));
            section.Children.Add(CreateValidatedEntry("TIN", nameof(C2MCustomerInfoPageViewModel.Tin), nameof(C2MCustomerInfoPageViewModel.TinValidation), Keyboard.Numeric));

            return section;
        }

        /// <summary>Builds the fire hydrant fields shown for portable service.</summary>
        private View BuildFireHydrantSection()
        {
            var section = new StackLayout();
            section.SetBinding(VisualElement.IsVisibleProperty, nameof(C2MCustomerInfoPageViewModel.IsPortable));

            section.Children.Add(CreateValidatedEntry("Fire Hydrant ID", nameof(C2MCustomerInfoPageViewModel.FireHydrantId), nameof(C2MCustomerInfoPageViewModel.FireHydrantIdValidation), Keyboard.Text));
            section.Children.Add(CreateValidatedEntry("Fire Hydrant Address", nameof(C2MCustomerInfoPageViewModel.FireHydrantAddress), nameof(C2MCustomerInfoPageViewModel.FireHydrantAddressValidation), Keyboard.Text));

            // Unlike the fields above, the zip has no validation label under it, but its Completed
            // event still moves focus like the others.
            var zipEntry = new Entry { Placeholder = "Fire Hydrant Zip", Keyboard = Keyboard.Numeric };
            zipEntry.SetBinding(Entry.TextProperty, nameof(C2MCustomerInfoPageViewModel.FireHydrantZip), BindingMode.TwoWay);
            zipEntry.Completed += EditControl_OnCompleted;
            section.Children.Add(zipEntry);

            return section;
        }

        /// <summary>Creates an entry bound to a value with a label showing its validation message.</summary>
        private View CreateValidatedEntry(string placeholder, string valuePath, string validationPath, Keyboard keyboard)
        {
            var entry = new Entry { Placeholder = placeholder, Keyboard = keyboard };
            entry.SetBinding(Entry.TextProperty, valuePath, BindingMode.TwoWay);
            entry.Completed += EditControl_OnCompleted;

            var validationLabel = new Label { TextColor = Color.Red };
            validationLabel.SetBinding(Label.TextProperty, validationPath);

            // The label is hidden only when the message equals string.Empty; a null message does
            // not match, so the label stays visible though blank.
            var hideWhenEmpty = new DataTrigger(typeof(Label))
            {
                Binding = new Binding(validationPath),
                Value = string.Empty
            };
            hideWhenEmpty.Setters.Add(new Setter { Property = VisualElement.IsVisibleProperty, Value = false });
            validationLabel.Triggers.Add(hideWhenEmpty);

            // Each entry and its label are wrapped in one layout so they stack together as a
            // single child of the section.
            var layout = new StackLayout();
            layout.Children.Add(entry);
            layout.Children.Add(validationLabel);
            return layout;
        }
    }
}
