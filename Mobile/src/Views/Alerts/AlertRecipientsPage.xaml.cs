/*
 * Lets the user choose who receives an alert, as chips that can be selected or deselected, and add
 * new email or SMS recipients. On first appearance the view model loads recipients from the
 * navigation properties, and each recipient's Enabled flag is set to match IsSelected. Chip
 * selection events and the add buttons then keep IsSelected and Enabled equal, and call
 * UpdateDisplay after each change. The constructor passes OnSubmitTapped to the view model, which
 * is where a submit goes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ELLEDEX.Shared.DataModel.Enumerations;
using ELLEDEX.Shared.DataModel.Models.Notification;
using Mobile.Models.Alerts;
using Mobile.Models.Notification;
using Mobile.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Application = Xamarin.Forms.Application;

namespace Mobile.Views.Alerts
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AlertRecipientsPage : ContentPage
    {
        private readonly AlertRecipientsViewModel _vm;
        private readonly AlertNavigationProperties _properties;
        /// <summary>
        /// Set on the first OnAppearing so that coming back to the page does not reload recipients
        /// and lose the selections or recipients added since.
        /// </summary>
        private bool _initialized;

        /// <summary>
        /// The recipients page of an alert set up on the page before; its submit hands the settings
        /// built to properties.OnSubmitTapped.
        /// </summary>
        public AlertRecipientsPage(AlertNavigationProperties properties)
        {
            InitializeComponent();

            _properties = properties;
            _vm = new AlertRecipientsViewModel { OnSubmitTapped = properties?.OnSubmitTapped };
            _vm.BindToPage(this);

            // Assigned after InitializeComponent, because RecipientChips exists only once the XAML
            // is loaded.
            RecipientChips.ItemTemplate = CreateRecipientChipTemplate();
        }

        /// <summary>
        /// Loads the recipients once. Those the edited alert sends to start selected; the selection
        /// is what each recipient's Enabled says to the save.
        /// </summary>
        protected override async void OnAppearing()
        {
            base.OnAppearing();

            if (_initialized)
                return;
            // Set before the await, so an OnAppearing raised while loading is still running
            // returns at the check above.
            _initialized = true;

            await _vm.WrapAsync(async () =>
            {
                await _vm.InitializeAsync(_properties);

                foreach (var recipient in _vm.ExistingRecipientsCollection)
                {
                    // Enabled is what the save reads, so it is aligned with the loaded selection
                    // before the user changes anything.
                    recipient.Enabled = recipient.IsSelected;
                    _vm.UpdateDisplay(recipient);
                }

                // The selection is replaced by a new collection of the selected recipients, in the
                // order of ExistingRecipientsCollection.
                _vm.SelectedRecipientsCollection = new System.Collections.ObjectModel.ObservableCollection<CommunicationSettingRecipient>(
                    _vm.ExistingRecipientsCollection.Where(x => x.IsSelected));
            });
        }

        private void RecipientChips_OnSelectionChanged(object sender, Syncfusion.Buttons.XForms.SfChip.SelectionChangedEventArgs e)
        {
            if (e.AddedItem is CommunicationSettingRecipient added)
            {
                // The chained assignment sets Enabled first, then IsSelected, both to true.
                added.IsSelected = added.Enabled = true;
                _vm.UpdateDisplay(added);
            }

            // Checked separately from AddedItem, because one event can carry both an added and a
            // removed item.
            if (e.RemovedItem is CommunicationSettingRecipient removed)
            {
                removed.IsSelected = removed.Enabled = false;
                _vm.UpdateDisplay(removed);
            }
        }

        private void AddEmailButton_Clicked(object sender, EventArgs e)
        {
            AddRecipient(NotificationMethod.Email, EmailEntry.Text, "\uF0E0", null);
            EmailEntry.Text = null;
        }

        private void AddSmsButton_Clicked(object sender, EventArgs e)
        {
            // With no carrier option chosen, the SMS details use
            // PhoneCarrier.SMSConfigurationDefault.
            var carrier = _vm.SelectedPhoneCarrierOption?.PhoneCarrier ?? PhoneCarrier.SMSConfigurationDefault;
            AddRecipient(NotificationMethod.SMS, SmsEntry.Text, "\uF4AD", SmsDeliveryDetails.Create(carrier));
            SmsEntry.Text = null;
        }

        /// <summary>
        /// A recipient typed in joins the list, selected; it is saved with the alert.
        /// </summary>
        private void AddRecipient(NotificationMethod method, string value, string iconText, SmsDeliveryDetails details)
        {
            // Blank or whitespace-only input adds nothing, but the caller still clears the entry
            // afterwards.
            if (string.IsNullOrWhiteSpace(value))
                return;

            var recipient = new CommunicationSettingRecipient
            {
                Id = 0,
                IsNewRecipient = true,
                IsSelected = true,
                Enabled = true,
                NotificationMethod = method,
                NotificationMethodValue = value.Trim(),
                RecipientChipIconText = iconText
            };
            // Email recipients pass null details. SMS recipients pass the carrier details.
            recipient.SetDetails(details);
            _vm.UpdateDisplay(recipient);

            _vm.ExistingRecipientsCollection.Add(recipient);
            // Adding the recipient to both collections shows it as a chip that is already
            // selected.
            _vm.SelectedRecipientsCollection.Add(recipient);
        }

        // Template for a single recipient chip: an icon followed by the recipient's name
        private DataTemplate CreateRecipientChipTemplate()
        {
            return new DataTemplate(() =>
            {
                var chip = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    Padding = new Thickness(15, 2, 15, 2)
                };

                var iconLabel = new Label
                {
                    VerticalTextAlignment = TextAlignment.Center,
                    FontFamily = (string)FindResource("IconFontFamilySolid"),
                    FontSize = (double)FindResource("SmallSize")
                };
                // The icon and the name share one bound colour, so UpdateDisplay can restyle the
                // whole chip when its selection changes.
                iconLabel.SetBinding(Label.TextColorProperty, "RecipientChipSelectedTextColor");
                iconLabel.SetBinding(Label.TextProperty, "RecipientChipIconText");
                chip.Children.Add(iconLabel);

                var nameLabel = new Label
                {
                    VerticalTextAlignment = TextAlignment.Center,
                    Padding = new Thickness(0, 5, 0, 5),
                    LineBreakMode = LineBreakMode.MiddleTruncation,
                    FontSize = (double)FindResource("SmallSize")
                };
                nameLabel.SetBinding(Label.FontAttributesProperty, "RecipientChipTextFontAttributes");
                nameLabel.SetBinding(Label.TextColorProperty, "RecipientChipSelectedTextColor");
                nameLabel.SetBinding(Label.TextProperty, "RecipientChipDisplayText");
                chip.Children.Add(nameLabel);

                return chip;
            });
        }

        // Looks a resource up on the page first, then in the application's resources
        private object FindResource(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
            {
                return value;
            }

            // Application-level resources are used only when the page's own dictionary lacks the
            // key.
            if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
            {
                return value;
            }

            throw new KeyNotFoundException($"Resource '{key}' not found.");
        }
    }
}
