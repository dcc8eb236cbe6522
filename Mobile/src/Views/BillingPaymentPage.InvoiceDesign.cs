/*
 * Part of the billing payment page: it gives each page a new view model, fills the amount entry
 * with today's open balance on request, and builds a data template that shows one account item as
 * a vertical stack of bound labels. Payment state lives in static properties, so every instance of
 * the page reads and writes the same values. The total button writes the fetched balance to both
 * the entry and CustomAmountToPay.
 */
using System;
using System.Collections.Generic;
using ELLEDEX.Shared.DataModel.Finance;
using Mobile.Extensions;
using Mobile.Helpers;
using Mobile.ViewModels;
using Mobile.ViewModels.Items;
using Newtonsoft.Json;
using Plugin.Fingerprint;
using Plugin.Fingerprint.Abstractions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BillingPaymentPage : ContentPage
    {
        /// <summary>
        /// Static, so these values belong to the type rather than to one page and persist when a
        /// new BillingPaymentPage is created.
        /// </summary>
        public static DateTime DueDate { get; set; }
        public static List<Invoice> PreviousInvoices { get; set; }
        public static OpenInvoices OpenInvoice { get; set; }
        public static DateTime DefaultPaymentDate { get; set; }
        public static int SelectedQuickAmount { get; set; }
        public static string StaffOverridePin { get; set; }
        public static string CustomAmountToPay { get; set; }
        public BillingPaymentPage()
        {
            InitializeComponent();
            // Unlike the static properties above, the view model is per instance, so each new page
            // starts with a fresh one.
            BindingContext = new BillingPaymentViewModel();
        }

        private async void SelectTotalButton_Clicked(object sender, EventArgs es)
        {
            // The balance is turned into text with its default ToString formatting, so the entry
            // shows that string as is.
            AmountToPayEntry.Text = (await SyncAccountDataUtility.GetTodayOpenAccountBalance()).ToString();
            // Copied from the entry's text after it is set, so CustomAmountToPay holds exactly the
            // string the user sees.
            CustomAmountToPay = AmountToPayEntry.Text;
        }

        private static DataTemplate CreateAccountSelectorItemTemplate()
        {
            // The factory runs for each item the template is applied to and creates a fresh set of
            // controls; the bindings resolve against that item's binding context, and nameof only
            // checks the property names at compile time.
            return new DataTemplate(() =>
            {
                var accountNumberLabel = new Label();
                accountNumberLabel.SetBinding(Label.TextProperty, nameof(AccountSelectorItemViewModel.AccountNumberDisplay));

                var scheduledPaymentDateLabel = new Label();
                scheduledPaymentDateLabel.SetBinding(Label.TextProperty, nameof(AccountSelectorItemViewModel.ScheduledPaymentDateDisplay));

                var paymentAmountLabel = new Label();
                // Font attributes are bound as well as text, so the view model can change the
                // amount's emphasis per item.
                paymentAmountLabel.SetBinding(Label.FontAttributesProperty, nameof(AccountSelectorItemViewModel.PaymentAmountFontAttributes));
                paymentAmountLabel.SetBinding(Label.TextProperty, nameof(AccountSelectorItemViewModel.PaymentAmountDisplay));

                var serviceChargeLabel = new Label();
                serviceChargeLabel.SetBinding(VisualElement.IsVisibleProperty, nameof(AccountSelectorItemViewModel.ServiceChargeIsVisible));
                serviceChargeLabel.SetBinding(Label.TextProperty, nameof(AccountSelectorItemViewModel.ServiceChargeDisplay));

                var serviceChargeRow = new StackLayout { Orientation = StackOrientation.Horizontal };
                // Visibility is bound on both the label and its row, so when
                // ServiceChargeIsVisible is false the whole row is hidden and takes no space in
                // the stack.
                serviceChargeRow.SetBinding(VisualElement.IsVisibleProperty, nameof(AccountSelectorItemViewModel.ServiceChargeIsVisible));
                serviceChargeRow.Children.Add(serviceChargeLabel);

                var itemTotalLabel = new Label();
                itemTotalLabel.SetBinding(VisualElement.IsVisibleProperty, nameof(AccountSelectorItemViewModel.ItemTotalIsVisible));
                itemTotalLabel.SetBinding(Label.TextProperty, nameof(AccountSelectorItemViewModel.ItemTotalDisplay));

                var itemTotalRow = new StackLayout { Orientation = StackOrientation.Horizontal };
                itemTotalRow.SetBinding(VisualElement.IsVisibleProperty, nameof(AccountSelectorItemViewModel.ItemTotalIsVisible));
                itemTotalRow.Children.Add(itemTotalLabel);

                // Children are added in display order: account number, scheduled date, amount,
                // then the optional service charge and item total rows.
                var layout = new StackLayout();
                layout.Children.Add(accountNumberLabel);
                layout.Children.Add(scheduledPaymentDateLabel);
                layout.Children.Add(paymentAmountLabel);
                layout.Children.Add(serviceChargeRow);
                layout.Children.Add(itemTotalRow);
                return layout;
            });
        }
    }
}
