/*
 * Sets up a Xamarin.Forms page where the user picks bill alert types and accounts, with the state
 * held in a shared AccountChipsViewModel. The constructor copies the current settings, the
 * selected alert, the submit callback and the optional edit id onto the view model, then builds
 * AvailableBillAlertTypes. In edit mode that list holds only the edited alert's type; otherwise it
 * holds up to five bill types in a fixed order. OnAppearing loads the accounts when the view model
 * has none, caches the binding context and preselects one account chip. The two chip handlers copy
 * chip selection changes into the view model's selected-option collections through
 * _bindingContext, which is assigned in OnAppearing.
 */
using ELLEDEX.Shared.DataModel;
using ELLEDEX.Shared.DataModel.Enumerations;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using ELLEDEX.Globalization.Resources;
using Mobile.Models.Alerts;
using Mobile.Models.Notification;
using Mobile.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views.Alerts.Billing;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class BillAlertDetailsPage : ContentPage
{
    #region Public Properties

    /// <summary>
    /// Set only when an edit id is given. OnAppearing checks it for null to decide which account
    /// chip to preselect.
    /// </summary>
    public CommunicationSetting AlertToEdit;

    /// <summary>
    /// Raises PropertyChanged so bindings refresh. It starts false and OnAppearing sets it to true
    /// only after the accounts have loaded.
    /// </summary>
    public bool ShowLabels
    {
        get => _ShowLabels;
        set
        {
            _ShowLabels = value;
            OnPropertyChanged(nameof(ShowLabels));
        }
    }

    /// <summary>
    /// Refers to the same collection instance that the constructor gives to the view model, so
    /// changes made through either one are seen by both.
    /// </summary>
    public ObservableCollection<CommunicationSetting> CurrentSettings { get; set; }

    /// <summary>
    /// Localized text is read from the resource class once, when the page is constructed.
    /// </summary>
    public string NotifyMeWhenMyBill { get; set; } = Resource.Mobile_BillAlertDetailsPage_NotifyMeWhenMyBill;

    public string For { get; set; } = Resource.Mobile_BillAlertDetailsPage_For;

    public string Next { get; set; } = Resource.Global_Button_Next;

    public string TitleText { get; set; } = Resource.Mobile_BillAlertDetailsPage_TitleText;

    public ObservableCollection<CommunicationSetting> AvailableAlertTypes { get; set; }

    #endregion

    #region Private Properties

    /// <summary>
    /// Cached cast of BindingContext. OnAppearing assigns it after InitializeAsync, and both
    /// selection handlers read it.
    /// </summary>
    private AccountChipsViewModel _bindingContext;

    private bool _ShowLabels = false;

    #endregion

    #region Constructor

    /// <summary>
    /// A null alertToEditId means an alert is being created. A value means the existing setting
    /// with that Id is being edited.
    /// </summary>
    public BillAlertDetailsPage(AccountChipsViewModel vm,
        List<CommunicationSetting> availableAlertTypes,
        ObservableCollection<CommunicationSetting> currentSettings,
        CommunicationSetting selectedAlert,
        Func<AlertRecipientsViewModel, System.Threading.Tasks.Task> onSubmitTapped,
        int? alertToEditId = null)
    {
        InitializeComponent();
        vm.BindToPage(this);

        // The chained assignment sets both the page property and the view model property to the
        // one currentSettings instance.
        vm.CurrentSettings = CurrentSettings = currentSettings;
        vm.SelectedAlert = selectedAlert;
        vm.OnSubmitTapped = onSubmitTapped;
        vm.AlertToEditId = alertToEditId;

        // The order of the blocks below sets the chip order: BillPaymentOverdueNotification,
        // NewBillNotification, BillPaymentAppliedNotification, BillPaymentReminderNotification,
        // ScheduledPaymentReminderNotification. Types in availableAlertTypes outside this list
        // are never shown.
        var alertTypes = new List<BillTypeAlertOption>();

        if (alertToEditId.HasValue)
        {
            // Finds the edited setting by Id. Its NotificationType decides the single chip that
            // edit mode offers.
            AlertToEdit = currentSettings.FirstOrDefault(x => x.Id == alertToEditId);

            // The edited alert's type is offered only if availableAlertTypes still contains it; if
            // not, alertTypes stays empty.
            if (availableAlertTypes.Any(
                x => x.NotificationType == AlertToEdit.NotificationType))
            {
                var availableOption = availableAlertTypes.FirstOrDefault(x => x.NotificationType == AlertToEdit.NotificationType);

                var userOption = new BillTypeAlertOption
                {
                    NotificationType = availableOption.NotificationType,
                };

                alertTypes.Add(userOption);
            }
        }
        else
        {
            // The order of these blocks, not the input order, sets the chip order. For example, if
            // the input lists NewBillNotification before BillPaymentOverdueNotification, the chips
            // still show Overdue first and NewBill second. A type listed twice in the input still
            // produces only one chip.
            if (availableAlertTypes.Any(
                x => x.NotificationType == NotificationType.BillPaymentOverdueNotification))
            {
                var availableOption = availableAlertTypes
                    .FirstOrDefault(x => x.NotificationType == NotificationType.BillPaymentOverdueNotification);

                var userOption = new BillTypeAlertOption
                {
                    NotificationType = availableOption.NotificationType,
                };

                alertTypes.Add(userOption);
            }

            if (availableAlertTypes.Any(
                x => x.NotificationType == NotificationType.NewBillNotification))
            {
                var availableOption = availableAlertTypes
                    .FirstOrDefault(x => x.NotificationType == NotificationType.NewBillNotification);

                var userOption = new BillTypeAlertOption
                {
                    NotificationType = availableOption.NotificationType,
                };

                alertTypes.Add(userOption);
            }

            if (availableAlertTypes.Any(
                x => x.NotificationType == NotificationType.BillPaymentAppliedNotification))
            {
                var availableOption = availableAlertTypes
                    .FirstOrDefault(x => x.NotificationType == NotificationType.BillPaymentAppliedNotification);

                var userOption = new BillTypeAlertOption
                {
                    NotificationType = availableOption.NotificationType,
                };

                alertTypes.Add(userOption);
            }

            if (availableAlertTypes.Any(
                x => x.NotificationType == NotificationType.BillPaymentReminderNotification))
            {
                var availableOption = availableAlertTypes
                    .FirstOrDefault(x => x.NotificationType == NotificationType.BillPaymentReminderNotification);

                var userOption = new BillTypeAlertOption
                {
                    NotificationType = availableOption.NotificationType,
                };

                alertTypes.Add(userOption);
            }

            if (availableAlertTypes.Any(
                x => x.NotificationType == NotificationType.ScheduledPaymentReminderNotification))
            {
                var availableOption = availableAlertTypes
                    .FirstOrDefault(x => x.NotificationType == NotificationType.ScheduledPaymentReminderNotification);

                var userOption = new BillTypeAlertOption
                {
                    NotificationType = availableOption.NotificationType,
                };

                alertTypes.Add(userOption);
            }
        }

        // The view model gets a new ObservableCollection that is filled with a copy of alertTypes.
        vm.AvailableBillAlertTypes = new ObservableCollection<BillTypeAlertOption>(alertTypes);
    }

    /// <summary>
    /// The Count == 0 guard means that coming back to the page later does not reload the accounts,
    /// change the cached context or reset the chip selection.
    /// </summary>
    protected override async void OnAppearing()
    {
        if (((AccountChipsViewModel)BindingContext).AvailableAccountNumbers.Count == 0)
        {
            await ((AccountChipsViewModel)BindingContext).InitializeAsync(null);

            _bindingContext = (AccountChipsViewModel)BindingContext;

            // In edit mode the edited alert's account number is matched; otherwise the account of
            // the globally selected property is matched. If neither number is among
            // AvailableAccountNumbers, FirstOrDefault returns null and that null is assigned.
            AccountChipGroup.SelectedItem = (AlertToEdit != null)
                ? _bindingContext.AvailableAccountNumbers.FirstOrDefault(x => x.AccountNumber == AlertToEdit.AccountNumber)
                : _bindingContext.AvailableAccountNumbers.FirstOrDefault(x => x.AccountNumber == GlobalSettings.Instance.SelectedProperty.AccountNumber);

            // Set last, so the labels become visible only once the accounts and the preselected
            // chip are in place.
            ShowLabels = true;
        }
    }
    #endregion

    #region Events

    /// <summary>
    /// Creates the selected collection on first use. The Contains checks stop an item from being
    /// added twice and skip removing an item that is not there. When one event carries both an
    /// added and a removed item, the add is handled before the remove.
    /// </summary>
    private void AlertTypeChips_OnSelectionChanged(object sender, Syncfusion.Buttons.XForms.SfChip.SelectionChangedEventArgs e)
    {
        if (_bindingContext.SelectedBillTypeAlertOptions == null) _bindingContext.SelectedBillTypeAlertOptions = new ObservableCollection<BillTypeAlertOption>();

        if (e.AddedItem != null)
        {
            var added = (BillTypeAlertOption)e.AddedItem;

            if (!_bindingContext.SelectedBillTypeAlertOptions.Contains(added))
                _bindingContext.SelectedBillTypeAlertOptions.Add(added);
        }

        if (e.RemovedItem != null)
        {
            var removed = (BillTypeAlertOption)e.RemovedItem;

            if (_bindingContext.SelectedBillTypeAlertOptions.Contains(removed))
                _bindingContext.SelectedBillTypeAlertOptions.Remove(removed);
        }
    }

    /// <summary>
    /// Keeps SelectedAccountSelectOptions in step with the account chips, using the same lazy
    /// creation and duplicate checks as the alert-type handler. The collection can hold more than
    /// one account.
    /// </summary>
    private void AccountChipGroup_OnSelectionChanged(object sender, Syncfusion.Buttons.XForms.SfChip.SelectionChangedEventArgs e)
    {
        if (_bindingContext.SelectedAccountSelectOptions == null) _bindingContext.SelectedAccountSelectOptions = new ObservableCollection<AccountSelectOption>();

        if (e.AddedItem != null)
        {
            var added = (AccountSelectOption)e.AddedItem;

            if (!_bindingContext.SelectedAccountSelectOptions.Contains(added))
                _bindingContext.SelectedAccountSelectOptions.Add(added);
        }

        if (e.RemovedItem != null)
        {
            var removed = (AccountSelectOption)e.RemovedItem;

            if (_bindingContext.SelectedAccountSelectOptions.Contains(removed))
                _bindingContext.SelectedAccountSelectOptions.Remove(removed);
        }

    }

    #endregion

}
