/*
 * Drives a payment-arrangement options page by keeping a process model in step with the server and
 * projecting it into bindable properties. Almost every user action ends in RefreshPage. The first
 * run fetches the model and builds the picker lists and selections. Later runs copy the on-screen
 * input into the model, send it for a summary, and redisplay the returned model. Tapping Next
 * validates the input, asks for confirmation, syncs once more, then submits the arrangement and
 * opens a finish page. The finish page's close and restart callbacks pop it and forward to the
 * caller-supplied handlers.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel;
using ELLEDEX.Shared.DataModel.Contracts.Account;
using ELLEDEX.Shared.DataModel.Enumerations;
using ELLEDEX.Shared.DataModel.Enumerations.Account;
using ELLEDEX.Shared.DataModel.Models.Account;
using Mobile.Helpers;
using Mobile.Models.Billing;
using Mobile.Services;
using Mobile.Validations;
using Mobile.ViewModels.Base;
using Mobile.ViewModels.Items.PayArrange;
using Mobile.ViewModels.PayArrange.Controls;
using Mobile.Views.PayArrange;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Mobile.ViewModels.PayArrange {
	/// <summary>
	/// Most properties store their values through the base class's Get and Set. The Selected*
	/// setters pass change callbacks, which refresh the page only when the new value differs from
	/// the process model.
	/// </summary>
	public class PayArrangeOptionsPageViewModel : ViewModelBase {
		/// <summary>
		/// Built once in the constructor with the user token current at that moment. Both the
		/// summary request and the create request go through it.
		/// </summary>
		private readonly ResourceAPI _resourceApi;

		/// <summary>
		/// Stored from the constructor but never read by the methods below.
		/// </summary>
		private AccountInfo _accountInfo;
		/// <summary>
		/// Shared working state for every method here. SyncProcessModelFromServer replaces it with
		/// the server's response, and UpdateProcessModelFromLatestLocalInput writes user input into
		/// it.
		/// </summary>
		private PaymentArrangementsOptionsProcessModel _processModel;

		// View parameters
		private Func<PayArrangeOptionsPageViewModel, Task> _onClose;
		/// <summary>
		/// Previous and restart handlers are called through this.Invoke, with this view model as
		/// the argument.
		/// </summary>
		private Func<PayArrangeOptionsPageViewModel, Task> _onPrevious;
		private Func<PayArrangeOptionsPageViewModel, Task> _onRestart;
		/// <summary>
		/// Holds the text the button bar chose for Next. RefreshPage switches the button to the
		/// Continue text when no arrangement type applies, and restores this text when one does.
		/// </summary>
		private string _savedNextButtonText; // This is for replacing the next button with one that submits the request

		public PayArrangeProgressBarViewModel ProgressBarVm {
			get => Get<PayArrangeProgressBarViewModel>();
			set => Set<PayArrangeProgressBarViewModel>(value);
		}

		public bool RefreshViewIsEnabled {
			get => Get<bool>();
			set => Set<bool>(value);
		}

		public bool RefreshViewIsRefreshing {
			get => Get<bool>();
			set => Set<bool>(value);
		}

		/// <summary>
		/// A new Command is created on each read of this property. Pull-to-refresh always takes the
		/// full rebuild path.
		/// </summary>
		public ICommand RefreshViewCommand => new Command(async item => await RefreshViewCommandAsync());

		public string AccountNumberDisplay {
			get => Get<string>();
			set => Set<string>(value);
		}

		public string TotalAmountDueDisplay {
			get => Get<string>();
			set => Set<string>(value);
		}

		public string TotalAmountPastDueDisplay {
			get => Get<string>();
			set => Set<string>(value);
		}

		public string CurrentBillDueDateDisplay {
			get => Get<string>();
			set => Set<string>(value);
		}

		public bool PaymentArrangementTypeChoicesIsVisible {
			get => Get<bool>();
			set => Set<bool>(value);
		}

		public ObservableCollection<PayArrangeTypeItemViewModel> PaymentArrangementTypeItemsSource {
			get => Get<ObservableCollection<PayArrangeTypeItemViewModel>>();
			set => Set<ObservableCollection<PayArrangeTypeItemViewModel>>(value);
		}

		public PayArrangeTypeItemViewModel SelectedPaymentArrangementTypeItem {
			get => Get<PayArrangeTypeItemViewModel>();
			// RefreshPage assigns this from the process model's own type. The callback's
			// comparison then finds no difference, so that assignment does not start a second
			// refresh.
			set => Set<PayArrangeTypeItemViewModel>(value, onChangedCallback: SelectedPaymentArrangementTypeItemChangedAsync);
		}

		public string PaymentArrangementTypeValidation {
			get => Get<string>();
			set => Set<string>(value);
		}

		public bool ExtensionFormIsVisible {
			get => Get<bool>();
			set => Set<bool>(value);
		}

		public DateTime ExtensionMinimumDate {
			get => Get<DateTime>();
			set => Set<DateTime>(value);
		}

		public DateTime ExtensionMaximumDate {
			get => Get<DateTime>();
			set => Set<DateTime>(value);
		}

		public DateTime? ExtensionDate {
			get => Get<DateTime?>();
			set => Set<DateTime?>(value);
		}

		/// <summary>
		/// The DatePicker argument is passed along but ignored. Closing the picker re-syncs the
		/// model with the newly chosen date.
		/// </summary>
		public ICommand ExtensionDateDoneCommand => new Command<DatePicker>(async item => await ExtensionDateDoneCommandAsync(item));

		public string ExtensionDateValidation {
			get => Get<string>();
			set => Set<string>(value);
		}

		public bool ArrangementFormIsVisible {
			get => Get<bool>();
			set => Set<bool>(value);
		}

		public bool InitialPaymentAmountIsVisible {
			get => Get<bool>();
			set => Set<bool>(value);
		}

		public bool InitialPaymentAmountIsRequired {
			get => Get<bool>();
			set => Set<bool>(value);
		}

		public decimal? InitialPaymentAmount {
			get => Get<decimal?>();
			set => Set<decimal?>(value);
		}

		public string InitialPaymentAmountValidation {
			get => Get<string>();
			set => Set<string>(value);
		}

		/// <summary>
		/// Leaving the amount box sends the typed amount to the server for recalculation.
		/// </summary>
		public ICommand InitialPaymentAmountUnfocusedCommand => new Command<FocusEventArgs>(async args => await InitialPaymentAmountUnfocusedCommandAsync(args));

		public DateTime InitialPaymentMinimumDate {
			get => Get<DateTime>();
			set => Set<DateTime>(value);
		}

		public DateTime InitialPaymentMaximumDate {
			get => Get<DateTime>();
			set => Set<DateTime>(value);
		}

		public DateTime? InitialPaymentDate {
			get => Get<DateTime?>();
			set => Set<DateTime?>(value);
		}

		public ICommand InitialPaymentDateDoneCommand => new Command<DatePicker>(async item => await InitialPaymentDateDoneCommandAsync(item));

		public string InitialPaymentDateValidation {
			get => Get<string>();
			set => Set<string>(value);
		}

		public ObservableCollection<ArrangementDurationItem> ArrangementDurationItemsSource {
			get => Get<ObservableCollection<ArrangementDurationItem>>();
			set => Set<ObservableCollection<ArrangementDurationItem>>(value);
		}

		public ArrangementDurationItem SelectedArrangementDurationItem {
			get => Get<ArrangementDurationItem>();
			// The change handler converts the item's Value to the duration enum before comparing
			// it with the model.
			set => Set<ArrangementDurationItem>(value, onChangedCallback: SelectedArrangementDurationItemChangedAsync);
		}

		public ObservableCollection<PaymentDateItem> RecurringPaymentDateItemsSource {
			get => Get<ObservableCollection<PaymentDateItem>>();
			set => Set<ObservableCollection<PaymentDateItem>>(value);
		}

		public PaymentDateItem SelectedRecurringPaymentDateItem {
			get => Get<PaymentDateItem>();
			// The change handler parses Value as a day of the month, and falls back to 1 when
			// parsing fails.
			set => Set<PaymentDateItem>(value, onChangedCallback: SelectedRecurringPaymentDateItemChangedAsync);
		}

		public ObservableCollection<InitialPaymentMinimumsItem> InitialPaymentAmountItemsSource {
			get => Get<ObservableCollection<InitialPaymentMinimumsItem>>();
			set => Set<ObservableCollection<InitialPaymentMinimumsItem>>(value);
		}

		public InitialPaymentMinimumsItem SelectedInitialPaymentItem {
			get => Get<InitialPaymentMinimumsItem>();
			// The change handler parses the item's Value into InitialPaymentAmount before
			// comparing it with the model.
			set => Set<InitialPaymentMinimumsItem>(value, onChangedCallback: SelectedInitialPaymentMinimumsItemChangedAsync);
		}

		public string ArrangementDurationValidation {
			get => Get<string>();
			set => Set<string>(value);
		}

		public string RemainingBalance {
			get => Get<string>();
			set => Set<string>(value);
		}

		public string InitialPaymentDateString {
			get => Get<string>();
			set => Set<string>(value);
		}

		public ObservableCollection<PayArrangePaymentItemViewModel> ArrangementPaymentItemsSource {
			get => Get<ObservableCollection<PayArrangePaymentItemViewModel>>();
			set => Set<ObservableCollection<PayArrangePaymentItemViewModel>>(value);
		}

		public bool CreateOnlyFormIsVisible {
			get => Get<bool>();
			set => Set<bool>(value);
		}

		public string ArrangementDueDateDisplay {
			get => Get<string>();
			set => Set<string>(value);
		}

		public bool ConfirmTermsAndConditions_IsVisible {
			get => Get<bool>();
			set => Set<bool>(value);
		}

		public bool ConfirmTermsAndConditions_IsChecked {
			get => Get<bool>();
			set => Set<bool>(value);
		}

		public bool ConfirmTermsAndConditions_PlainText_IsVisible {
			get => Get<bool>();
			set => Set<bool>(value);
		}

		public string ConfirmTermsAndConditions_TextDisplay {
			get => Get<string>();
			set => Set<string>(value);
		}

		public bool ConfirmTermsAndConditions_Link_IsVisible {
			get => Get<bool>();
			set => Set<bool>(value);
		}

		public ICommand ConfirmTermsAndConditions_ToggleCommand => new Command(async item => await ConfirmTermsAndConditionsToggleCommandAsync());

		public ICommand ConfirmTermsAndConditions_Link_LaunchCommand => new Command(async item => await ConfirmTermsAndConditionsLinkLaunchAsync());

		public string ConfirmTermsAndConditions_Validation {
			get => Get<string>();
			set => Set<string>(value);
		}

		public bool InitialPaymentAmountSingleInputIsVisible {
			get => Get<bool>();
			set => Set<bool>(value);
		}

		public bool InitialPaymentAmountMultipleInputIsVisible {
			get => Get<bool>();
			set => Set<bool>(value);
		}

		public bool InitialPaymentDateSelectionIsVisible {
			get => Get<bool>();
			set => Set<bool>(value);
		}

		public bool InitialPaymentDateForceToday {
			get => Get<bool>();
			set => Set<bool>(value);
		}

		public bool RecurringPaymentDateSelectionIsVisible {
			get => Get<bool>();
			set => Set<bool>(value);
		}

		public PayArrangeButtonBarViewModel<PayArrangeOptionsPageViewModel> ButtonBarVm {
			get => Get<PayArrangeButtonBarViewModel<PayArrangeOptionsPageViewModel>>();
			set => Set<PayArrangeButtonBarViewModel<PayArrangeOptionsPageViewModel>>(value);
		}

		public PayArrangeOptionsPageViewModel(
			AccountInfo accountInfo = null,
			PaymentArrangementsOptionsProcessModel processModel = null,
			Func<PayArrangeOptionsPageViewModel, Task> onClose = null,
			Func<PayArrangeOptionsPageViewModel, Task> onPrevious = null,
			Func<PayArrangeOptionsPageViewModel, Task> onRestart = null
		) {
			// The token is read once here, so requests keep using it for the life of this view
			// model.
			_resourceApi = new ResourceAPI(GlobalSettings.Instance.UserToken);

			_accountInfo = accountInfo;
			_processModel = processModel;
			_onClose = onClose;
			_onPrevious = onPrevious;
			_onRestart = onRestart;

			ProgressBarVm = new PayArrangeProgressBarViewModel(Resource.Mobile_PayArrangePage_TitleText, false);

			// Next starts hidden while Close and Previous are shown. Tapping Next runs
			// OnNextTapped.
			ButtonBarVm = new PayArrangeButtonBarViewModel<PayArrangeOptionsPageViewModel>(
				vm: this,
				onClose: OnCloseAsync,
				onPrevious: OnPreviousAsync,
				onNext: OnNextTapped,
				isNextButtonEnabled: true,
				isCloseButtonVisible: true,
				isPreviousButtonVisible: true,
				isNextButtonVisible: false,
				showRequiredLegend: true
			);
			// Must be read after the button bar is built, so it captures that bar's default Next
			// text.
			_savedNextButtonText = ButtonBarVm.NextButtonText;

			// These bounds read _processModel straight away, so a process model must be supplied
			// even though the parameter defaults to null. RefreshPage recomputes them after each
			// sync.
			ExtensionMinimumDate = DateTimeHelper.FromYearMonthDay(_processModel.ArrangementDueDateMin, DateTime.Today);
			ExtensionMaximumDate = DateTimeHelper.FromYearMonthDay(_processModel.ArrangementDueDateMax, DateTime.Today);
			InitialPaymentMinimumDate = DateTimeHelper.FromYearMonthDay(_processModel.ArrangementDueDateMin, DateTime.Today);
			InitialPaymentMaximumDate = DateTimeHelper.FromYearMonthDay(_processModel.ArrangementDueDateMax, DateTime.Today);
		}

		/// <summary>
		/// An async void event handler has no caller to receive exceptions, so every failure is
		/// caught here and shown. IsBusy is cleared in all cases.
		/// </summary>
		protected override async void OnAppearing(object sender, EventArgs e) {
			try {
				IsBusy = true;
				base.OnAppearing(sender, e);
				await RefreshPage();
			}
			catch (Exception ex) {
				await DisplayAlert(ex);
			}
			finally {
				IsBusy = false;
			}
		}

		/// <summary>
		/// Forces the full rebuild path. RefreshViewIsRefreshing is reset in finally, so the
		/// pull-to-refresh spinner stops even after an error.
		/// </summary>
		private async Task RefreshViewCommandAsync() {
			try {
				await RefreshPage(true);
			}
			catch (Exception ex) {
				await DisplayAlert(ex);
			}
			finally {
				RefreshViewIsRefreshing = false;
			}
		}

		/// <summary>
		/// The vm argument is ignored; the close handler always receives this instance.
		/// </summary>
		private async Task OnCloseAsync(PayArrangeOptionsPageViewModel vm) {
			try {
				IsBusy = true;
				await this.Invoke(_onClose, this);
			}
			catch (Exception ex) {
				await DisplayAlert(ex);
			}
			finally {
				IsBusy = false;
			}
		}
		private async Task OnPreviousAsync(PayArrangeOptionsPageViewModel vm) {
			try {
				IsBusy = true;
				await this.Invoke(_onPrevious, this);
			}
			catch (Exception ex) {
				await DisplayAlert(ex);
			}
			finally {
				IsBusy = false;
			}
		}

		/// <summary>
		/// Validation runs with prompts on, so an invalid form shows an alert and stops here.
		/// Declining the confirmation leaves the page as it was. Any exception from the sync, the
		/// availability check or the submit shows an alert with the create-arrangement title.
		/// </summary>
		private async Task OnNextTapped(PayArrangeOptionsPageViewModel vm) {
			try {
				IsBusy = true;

				if (await Validate() == true) {
					if (await DisplayAlert(Resource.Mobile_PayArrangeOptionsPage_SubmitPrompt_Title, Resource.Mobile_PayArrangeOptionsPage_SubmitPrompt_Message, Resource.Global_Text_Yes, Resource.Global_Text_No)) {
						// The input is copied into the model before the sync. Without this, the
						// server would recalculate from stale selections.
						UpdateProcessModelFromLatestLocalInput();
						// If the summary call fails, an alert is shown and the previous model is
						// kept. The availability flag checked next then comes from that earlier
						// model.
						await SyncProcessModelFromServer();
						if (!_processModel.CreatePaymentArrangements) {
							throw new Exception(Resource.AccountService_CreatePaymentArrangement_NotAvailable);
						}
						// Sends the whole process model, and treats any status other than Success
						// as an error carrying the server's message.
						var resp = await _resourceApi.CreatePaymentArrangement(new CreatePaymentArrangementRequest {
							PaymentArrangementsOptionsProcessModel = _processModel
						});
						if (resp.Status != CreatePaymentArrangementResponseStatus.Success) {
							throw new Exception(resp.ErrorMessage);
						}
						// Pushed without animation. The finish page receives the synced model and
						// two callbacks that unwind back through this page.
						await Navigation.PushAsync(new PayArrangeFinishPage(new PayArrangeFinishPageViewModel(_processModel, PayArrangeFinishPage_OnCloseAsync, PayArrangeFinishPage_OnRestartAsync)), false);
					}
				}
			}
			catch (Exception ex) {
				await DisplayAlert(ex, Resource.Mobile_PayArrangeOptionsPage_CreatePaymentArrangementPromptTitle);
			}
			finally {
				IsBusy = false;
			}
		}

		/// <summary>
		/// Pops the finish page first, then runs the close handler, so that handler runs with this
		/// page back on top.
		/// </summary>
		private async Task PayArrangeFinishPage_OnCloseAsync(PayArrangeFinishPageViewModel vm) {
			try {
				IsBusy = true;
				await Navigation.PopAsync(false);
				await this.Invoke(_onClose, this);
			}
			catch (Exception ex) {
				await DisplayAlert(ex);
			}
			finally {
				IsBusy = false;
			}
		}
		/// <summary>
		/// Same unwinding as close, except the restart handler is called after the pop.
		/// </summary>
		private async Task PayArrangeFinishPage_OnRestartAsync(PayArrangeFinishPageViewModel vm) {
			try {
				IsBusy = true;
				await Navigation.PopAsync(false);
				await this.Invoke(_onRestart, this);
			}
			catch (Exception ex) {
				await DisplayAlert(ex);
			}
			finally {
				IsBusy = false;
			}
		}
		/// <summary>
		/// Only a real change of type triggers a refresh. Picking the type the model already holds
		/// does nothing.
		/// </summary>
		private async Task SelectedPaymentArrangementTypeItemChangedAsync(PayArrangeTypeItemViewModel item) {
			try {
				IsBusy = true;
				if (GetSelectedPaymentArrangementType() != _processModel.PaymentArrangementType) {
					await RefreshPage();
				}
			}
			catch (Exception ex) {
				await DisplayAlert(ex);
			}
			finally {
				IsBusy = false;
			}
		}

		private async Task ExtensionDateDoneCommandAsync(DatePicker datePicker) {
			try {
				IsBusy = true;
				await RefreshPage();
			}
			catch (Exception ex) {
				await DisplayAlert(ex);
			}
			finally {
				IsBusy = false;
			}
		}

		/// <summary>
		/// Runs on every loss of focus, even when the amount is unchanged. Each run costs one
		/// server round trip.
		/// </summary>
		private async Task InitialPaymentAmountUnfocusedCommandAsync(FocusEventArgs args) {
			try {
				IsBusy = true;
				await RefreshPage();
			}
			catch (Exception ex) {
				await DisplayAlert(ex);
			}
			finally {
				IsBusy = false;
			}
		}

		private async Task InitialPaymentDateDoneCommandAsync(DatePicker item) {
			try {
				IsBusy = true;
				await RefreshPage();
			}
			catch (Exception ex) {
				await DisplayAlert(ex);
			}
			finally {
				IsBusy = false;
			}
		}

		private async Task SelectedArrangementDurationItemChangedAsync(ArrangementDurationItem item) {
			try {
				IsBusy = true;
				if (GetSelectedPaymentArrangementDuration() != _processModel.ArrangementDuration) {
					await RefreshPage();
				}
			}
			catch (Exception ex) {
				await DisplayAlert(ex);
			}
			finally {
				IsBusy = false;
			}
		}

		private async Task SelectedRecurringPaymentDateItemChangedAsync(PaymentDateItem item) {
			try {
				IsBusy = true;
				if (GetSelectedRecurringPaymentDate() != _processModel.RecurringPaymentDate) {
					await RefreshPage();
				}
			}
			catch (Exception ex) {
				await DisplayAlert(ex);
			}
			finally {
				IsBusy = false;
			}
		}

		/// <summary>
		/// decimal.Parse follows the current culture and throws on a null or non-numeric Value. The
		/// catch turns that into an alert. The amount is assigned before the comparison, so a
		/// matching value stays on screen without a refresh.
		/// </summary>
		private async Task SelectedInitialPaymentMinimumsItemChangedAsync(InitialPaymentMinimumsItem item) {
			try {
				IsBusy = true;
				InitialPaymentAmount = decimal.Parse(item.Value);
				if (InitialPaymentAmount != _processModel.InitialPaymentAmount) {
					await RefreshPage();
				}
			}
			catch (Exception ex) {
				await DisplayAlert(ex);
			}
			finally {
				IsBusy = false;
			}
		}

		/// <summary>
		/// Flips the checkbox but does not re-run validation. Any terms message already shown stays
		/// until the next refresh or Next tap.
		/// </summary>
		private async Task ConfirmTermsAndConditionsToggleCommandAsync() {
			try {
				IsBusy = true;
				ConfirmTermsAndConditions_IsChecked = !ConfirmTermsAndConditions_IsChecked;
			}
			catch (Exception ex) {
				await DisplayAlert(ex);
			}
			finally {
				IsBusy = false;
			}
		}
		/// <summary>
		/// A null or empty link URL does nothing. Otherwise the URL opens with the helper's default
		/// browser options.
		/// </summary>
		private async Task ConfirmTermsAndConditionsLinkLaunchAsync() {
			try {
				IsBusy = true;
				var url = _processModel.TermsAndConditionsLinkUrl;
				if (string.IsNullOrEmpty(url)) {
					// do nothing
					return;
				}
				await Browser.OpenAsync(url, BrowserHelper.DefaultBrowserLaunchOptions());
			}
			catch (Exception ex) {
				await DisplayAlert(ex);
			}
			finally {
				IsBusy = false;
			}
		}

		/// <summary>
		/// The first call, and any forced call, syncs the model and then rebuilds the lists and
		/// selections from the server's answer. Other calls push the local input and then sync.
		/// Both paths then recompute every display, visibility and bound value from the refreshed
		/// model. The pass ends with a silent validation so that field messages stay current.
		/// </summary>
		private async Task RefreshPage(bool forceRebuild = false) {
			var disableTermsAndConditionsValidation = false;

			// _alreadyRun makes only the first appearance do the full build. Calls from change
			// handlers take the incremental path.
			if (!_alreadyRun || forceRebuild == true) {
				_alreadyRun = true;
				forceRebuild = false;
				await SyncProcessModelFromServer();

				var typeItems = BuildPaymentArrangementTypeItems();
				PaymentArrangementTypeItemsSource = new ObservableCollection<PayArrangeTypeItemViewModel>(typeItems);

				var durationItems = BuildArrangementDurationsFromProcessModel();
				ArrangementDurationItemsSource = new ObservableCollection<ArrangementDurationItem>(durationItems);

				var initialPaymentAmountItems = BuildInitialPaymentAmountsFromProcessModel();
				InitialPaymentAmountItemsSource = new ObservableCollection<InitialPaymentMinimumsItem>(initialPaymentAmountItems);

				var recurringPaymentDateItems = BuildRecurrinPaymentDatesFromProcessModel();
				RecurringPaymentDateItemsSource = new ObservableCollection<PaymentDateItem>(recurringPaymentDateItems);

				// A missing extension date falls back to the value ChooseGreaterThan picks from
				// the minimum due date and today.
				ExtensionDate = DateTimeHelper.FromYearMonthDay(_processModel.ExtensionDate, DateTimeHelper.ChooseGreaterThan(_processModel.ArrangementDueDateMin, DateTime.Today));

				InitialPaymentAmountIsVisible = _processModel.InitialPaymentAmountEnabled;
				InitialPaymentAmountIsRequired = _processModel.InitialPaymentAmountRequired;
				InitialPaymentAmount = _processModel.InitialPaymentAmount;
				InitialPaymentDate = DateTimeHelper.FromYearMonthDay(_processModel.InitialPaymentDate, DateTimeHelper.ChooseGreaterThan(_processModel.ArrangementDueDateMin, DateTime.Today));

				// Durations are matched by comparing each item's Value string with the enum's
				// ToString. If nothing matches, the selection is null and validation reports the
				// duration as required.
				SelectedArrangementDurationItem = ArrangementDurationItemsSource.FirstOrDefault(x => x.Value == _processModel.ArrangementDuration?.ToString());
				SelectedPaymentArrangementTypeItem = PaymentArrangementTypeItemsSource.FirstOrDefault(x => x.PaymentArrangementType == _processModel.PaymentArrangementType);
				// The initial payment and recurring date selections follow the server's Selected
				// flags, not the amount or day held in the model.
				SelectedInitialPaymentItem = InitialPaymentAmountItemsSource.FirstOrDefault(x => x.Selected);
				SelectedRecurringPaymentDateItem = RecurringPaymentDateItemsSource.FirstOrDefault(x => x.Selected);

				// After a rebuild the box has not been touched yet, so the terms check is skipped.
				// This stops an unchecked box from showing an error on first load.
				disableTermsAndConditionsValidation = true;
			} else {
				UpdateProcessModelFromLatestLocalInput();
				await SyncProcessModelFromServer();
			}

			// A free-entry amount box is shown when the server sends no minimums list, or an empty
			// one. Otherwise the amount picker is shown instead.
			InitialPaymentAmountSingleInputIsVisible = _processModel.InitialPaymentMinimumsList == null || !_processModel.InitialPaymentMinimumsList.Any();
			InitialPaymentAmountMultipleInputIsVisible = !InitialPaymentAmountSingleInputIsVisible;

			InitialPaymentDateSelectionIsVisible = !_processModel.IntialPaymentDateForceToday;
			InitialPaymentDateForceToday = _processModel.IntialPaymentDateForceToday;
			// A custom format: the month is not padded, the day has two digits and the year has
			// four. The slash is the current culture's date separator. A null date leaves the
			// string null.
			InitialPaymentDateString = InitialPaymentDate?.ToString("M/dd/yyyy");

			AccountNumberDisplay = _processModel.AccountNumber;
			// Formatted as currency in the current culture. A null amount stays null rather than
			// becoming zero.
			TotalAmountDueDisplay = _processModel.BillAmountDue?.ToString("C");
			TotalAmountPastDueDisplay = _processModel.TotalAmountPastDue?.ToString("C");
			CurrentBillDueDateDisplay = _processModel.CurrentBillDueDate?.ToString("d");

			// GetSelectedPaymentArrangementType also returns null when nothing is selected. In
			// that case only the create-only form is visible.
			PaymentArrangementTypeChoicesIsVisible = GetSelectedPaymentArrangementType() == PaymentArrangementType.QuickArrangement || GetSelectedPaymentArrangementType() == PaymentArrangementType.CreateArrangement;
			ExtensionFormIsVisible = GetSelectedPaymentArrangementType() == PaymentArrangementType.QuickArrangement;
			ArrangementFormIsVisible = GetSelectedPaymentArrangementType() == PaymentArrangementType.CreateArrangement;
			CreateOnlyFormIsVisible = GetSelectedPaymentArrangementType() == null;

			// Recomputed after each sync because the server may move the allowed date window.
			ExtensionMinimumDate = DateTimeHelper.FromYearMonthDay(_processModel.ArrangementDueDateMin, DateTime.Today);
			ExtensionMaximumDate = DateTimeHelper.FromYearMonthDay(_processModel.ArrangementDueDateMax, DateTime.Today);
			InitialPaymentMinimumDate = DateTimeHelper.FromYearMonthDay(_processModel.ArrangementDueDateMin, DateTime.Today);
			InitialPaymentMaximumDate = DateTimeHelper.FromYearMonthDay(_processModel.ArrangementDueDateMax, DateTime.Today);

			RemainingBalance = _processModel.RemainingBalance;

			RecurringPaymentDateSelectionIsVisible = _processModel.PaymentDateList != null && _processModel.PaymentDateList.Any();

			// Payments of zero or less are dropped. For example, a 50 payment and a 0 payment
			// produce a single row showing 50 in the culture's currency format.
			var paymentItems = (_processModel.Payments ?? new Dictionary<DateTime, decimal>())
				.Where(x => x.Value > decimal.Zero)
				.Select(x => new PayArrangePaymentItemViewModel {
					PaymentDateDisplay = string.Format(Resource.PaymentArrangements_Due_on, x.Key.ToShortDateString()) ?? "",
					PaymentAmountDisplay = string.Format("{0:C}", x.Value)
				}).ToList();
			ArrangementPaymentItemsSource = new ObservableCollection<PayArrangePaymentItemViewModel>(paymentItems);

			// Long date pattern of the current culture.
			ArrangementDueDateDisplay = _processModel.ArrangementDueDate.ToString("D");

			ConfirmTermsAndConditions_IsVisible = GetSelectedPaymentArrangementType() == PaymentArrangementType.QuickArrangement || GetSelectedPaymentArrangementType() == PaymentArrangementType.CreateArrangement;
			ConfirmTermsAndConditions_TextDisplay = _processModel.TermsAndConditionsText;
			// The link and plain-text flags are only updated while the terms are visible. When the
			// terms are hidden, both keep their previous values.
			if(ConfirmTermsAndConditions_IsVisible) {
				if(!string.IsNullOrEmpty(_processModel.TermsAndConditionsLinkUrl)) {
					ConfirmTermsAndConditions_Link_IsVisible = true;
					ConfirmTermsAndConditions_PlainText_IsVisible = false;
				} else {
					ConfirmTermsAndConditions_Link_IsVisible = false;
					ConfirmTermsAndConditions_PlainText_IsVisible = true;
				}
			}

			// The Continue text replaces the submit text when no arrangement type applies.
			// Otherwise the saved text is restored.
			ButtonBarVm.NextButtonText = GetSelectedPaymentArrangementType() == null ? Resource.Global_Button_Continue : _savedNextButtonText;
			ButtonBarVm.ShowRequiredLegend = GetSelectedPaymentArrangementType() == PaymentArrangementType.QuickArrangement || GetSelectedPaymentArrangementType() == PaymentArrangementType.CreateArrangement;

			// Prompts are disabled so that a background refresh updates the field messages without
			// popping an alert.
			await Validate(true, disableTermsAndConditionsValidation);
			RefreshViewIsEnabled = true;
		}

		/// <summary>
		/// Collects messages in a ValidateResult keyed by property name, publishes one message per
		/// field, and returns true only when nothing failed. A null type adds no checks and returns
		/// true. Popups appear only when disablePrompts is false.
		/// </summary>
		private async Task<bool> Validate(bool disablePrompts = false, bool disableTermsAndConditionsValidation = false) {
			var result = new ValidateResult();
			var termsAndConditionsFailed = false;

			if (GetSelectedPaymentArrangementType() == null) {
			} else if (GetSelectedPaymentArrangementType() == PaymentArrangementType.QuickArrangement) {
				// A quick arrangement needs only an extension date, plus the terms when they are
				// being checked.
				if (!ExtensionDate.HasValue) {
					result.Add(string.Format(Resource.Mobile_PayArrangeOptionsPage_Validation_IsRequired, Resource.PaymentArrangements_Extension_Date), nameof(ExtensionDate));
				}
				if (disableTermsAndConditionsValidation == false && ConfirmTermsAndConditions_IsChecked == false) {
					result.Add(Resource.Mobile_PayArrangeOptionsPage_Validation_TermsAndConditionsMustBeAccepted, nameof(ConfirmTermsAndConditions_IsChecked));
					termsAndConditionsFailed = true;
				}
			} else if (GetSelectedPaymentArrangementType() == PaymentArrangementType.CreateArrangement) {
				// Checks the model's requirement flag, not InitialPaymentAmountIsRequired,
				// although both come from the same field of the model.
				if (_processModel.InitialPaymentAmountRequired && !InitialPaymentAmount.HasValue) {
					result.Add(string.Format(Resource.Mobile_PayArrangeOptionsPage_Validation_IsRequired, Resource.PaymentArrangements_Initial_Payment_Amount), nameof(InitialPaymentAmount));
				}
				// Runs only when InitialPaymentMinimumPercent is above zero. The amount is
				// compared directly with that value, which is also shown as currency. With a value
				// of 25, an entry of 20 fails and 25 passes.
				if (InitialPaymentAmount.HasValue && _processModel.InitialPaymentMinimumPercent > decimal.Zero && InitialPaymentAmount < _processModel.InitialPaymentMinimumPercent) {
					result.Add(string.Format(Resource.Mobile_PayArrangeOptionsPage_Validation_MustBeGreaterThanMin, Resource.PaymentArrangements_Initial_Payment_Amount, _processModel.InitialPaymentMinimumPercent.ToString("C")), nameof(InitialPaymentAmount));
				}
				// Bill amount due is the upper limit and an equal amount passes. If the bill
				// amount is unknown, this check is skipped.
				if (InitialPaymentAmount.HasValue && _processModel.BillAmountDue.HasValue && (InitialPaymentAmount > _processModel.BillAmountDue)) {
					result.Add(string.Format(Resource.Mobile_PayArrangeOptionsPage_Validation_MustBeLessThanMax, Resource.PaymentArrangements_Initial_Payment_Amount, _processModel.BillAmountDue?.ToString("C")), nameof(InitialPaymentAmount));
				}
				if (!InitialPaymentDate.HasValue) {
					result.Add(string.Format(Resource.Mobile_PayArrangeOptionsPage_Validation_IsRequired, Resource.PaymentArrangements_Initial_Payment_Date), nameof(InitialPaymentDate));
				}
				// Both ends are inclusive. A comparison with a null bound is false, so a missing
				// minimum or maximum never fails this check.
				if (InitialPaymentDate.HasValue && (InitialPaymentDate < _processModel.ArrangementDueDateMin || InitialPaymentDate > _processModel.ArrangementDueDateMax)) {
					result.Add(string.Format(Resource.Mobile_PayArrangeOptionsPage_Validation_MustBeBetween, Resource.PaymentArrangements_Initial_Payment_Date, _processModel.ArrangementDueDateMin?.ToString("d"), _processModel.ArrangementDueDateMax?.ToString("d")), nameof(InitialPaymentDate));
				}
				if (SelectedArrangementDurationItem == null) {
					result.Add(string.Format(Resource.Mobile_PayArrangeOptionsPage_Validation_IsRequired, Resource.PaymentArrangements_Arrangement_Duration), nameof(SelectedArrangementDurationItem));
				}

				if (disableTermsAndConditionsValidation == false && ConfirmTermsAndConditions_IsChecked == false) {
					result.Add(Resource.Mobile_PayArrangeOptionsPage_Validation_TermsAndConditionsMustBeAccepted, nameof(ConfirmTermsAndConditions_IsChecked));
					termsAndConditionsFailed = true;
				}
			}

			PaymentArrangementTypeValidation = result.ValidationMessageFor(nameof(SelectedPaymentArrangementTypeItem));
			// Each message is looked up by the same nameof key used when it was added.
			ExtensionDateValidation = result.ValidationMessageFor(nameof(ExtensionDate));
			InitialPaymentAmountValidation = result.ValidationMessageFor(nameof(InitialPaymentAmount));
			InitialPaymentDateValidation = result.ValidationMessageFor(nameof(InitialPaymentDate));
			ArrangementDurationValidation = result.ValidationMessageFor(nameof(SelectedArrangementDurationItem));
			ConfirmTermsAndConditions_Validation = result.ValidationMessageFor(nameof(ConfirmTermsAndConditions_IsChecked));

			if (result.Exceptions.Any() && disablePrompts == false) {
				// When the terms are the only failure, the alert names them directly. Any other
				// mix of failures gets the generic validation message.
				if (result.Exceptions.Count == 1 && termsAndConditionsFailed == true) {
					await DisplayAlert(Resource.Mobile_PayArrangeOptionsPage_Validation_DefaultTitle, Resource.Mobile_PayArrangeOptionsPage_Validation_TermsAndConditionsMustBeAccepted, Resource.Global_Button_OK_Uppercase);
				} else {
					await DisplayAlert(Resource.Mobile_PayArrangeOptionsPage_Validation_DefaultTitle, Resource.Mobile_PayArrangeOptionsPage_Validation_DefaultMessage, Resource.Global_Button_OK_Uppercase);
				}

			}

			return !result.Exceptions.Any();
		}

		/// <summary>
		/// Copies the on-screen choices into the model ahead of every sync and submit. With no
		/// recurring date selected, the day is sent as 1.
		/// </summary>
		private void UpdateProcessModelFromLatestLocalInput() {
			_processModel.PaymentArrangementType = GetSelectedPaymentArrangementType();
			_processModel.ExtensionDate = ExtensionDate;
			_processModel.InitialPaymentAmount = InitialPaymentAmount;
			_processModel.InitialPaymentDate = InitialPaymentDate;
			_processModel.ArrangementDuration = GetSelectedPaymentArrangementDuration();
			_processModel.TermsAndConditionsAccepted = ConfirmTermsAndConditions_IsChecked;
			_processModel.RecurringPaymentDate = GetSelectedRecurringPaymentDate();
		}

		/// <summary>
		/// Sends the current model and takes the server's model on success. On failure it shows an
		/// alert and keeps the old model, without throwing. The cast requires the response to be
		/// the concrete process-model class.
		/// </summary>
		private async Task SyncProcessModelFromServer() {
			IPaymentArrangementsOptionsProcessModel newModel = _processModel;
			var respSummary = await _resourceApi.GetPaymentArrangementsSummary(new GetPaymentArrangementsSummaryRequest {
				PaymentArrangementsOptionsProcessModel = _processModel
			});
			if (respSummary.Status != GetPaymentArrangementsSummaryResponseStatus.Success) {
				await DisplayAlert(Resource.Mobile_PayArrangeOptionsPage_PaymentArrangementsRecalculate, respSummary.ErrorMessage ?? "", Resource.Global_Button_OK_Uppercase);
			} else {
				newModel = respSummary.PaymentArrangementsOptionsProcessModel;
			}
			_processModel = (PaymentArrangementsOptionsProcessModel)newModel;
		}

		/// <summary>
		/// Adds one entry for each enabled form, labelled with the enum name. If neither form is
		/// enabled, a single entry with a null type is added, which selects the create-only layout.
		/// </summary>
		private List<PayArrangeTypeItemViewModel> BuildPaymentArrangementTypeItems() {
			var list = new List<PayArrangeTypeItemViewModel>();

			if (_processModel.EnablePaymentExtensionsForm) {
				list.Add(new PayArrangeTypeItemViewModel {
					PaymentArrangementType = PaymentArrangementType.QuickArrangement,
					DisplayText = PaymentArrangementType.QuickArrangement.ToString()
				});
			}

			if (_processModel.EnablePaymentArrangementsForm) {
				list.Add(new PayArrangeTypeItemViewModel {
					PaymentArrangementType = PaymentArrangementType.CreateArrangement,
					DisplayText = PaymentArrangementType.CreateArrangement.ToString()
				});
			}

			// Both flags off is the only case that adds the null-type entry.
			if (!_processModel.EnablePaymentExtensionsForm && !_processModel.EnablePaymentArrangementsForm) {
				list.Add(new PayArrangeTypeItemViewModel {
					PaymentArrangementType = null, // none available at this time
					DisplayText = string.Empty
				});
			}

			return list;
		}

		/// <summary>
		/// Returns a deferred query that is enumerated when the ObservableCollection copies it.
		/// Each element is cast to the concrete item type, and a null list yields no items.
		/// </summary>
		private IEnumerable<ArrangementDurationItem> BuildArrangementDurationsFromProcessModel() {
			var list = (_processModel.ArrangementDurations ?? new List<IArrangementDurationItem>())
				.Select(x => {
					return (ArrangementDurationItem)x;
				});
			return list;
		}

		/// <summary>
		/// A null minimums list becomes an empty sequence. The items themselves pass through
		/// unchanged.
		/// </summary>
		private IEnumerable<InitialPaymentMinimumsItem> BuildInitialPaymentAmountsFromProcessModel() {
			var list = (_processModel.InitialPaymentMinimumsList ?? new List<InitialPaymentMinimumsItem>())
				.Select(x => {
					return x;
				});
			return list;
		}

		/// <summary>
		/// A null date list becomes an empty sequence. The items themselves pass through unchanged.
		/// </summary>
		private IEnumerable<PaymentDateItem> BuildRecurrinPaymentDatesFromProcessModel() {
			var list = (_processModel.PaymentDateList ?? new List<PaymentDateItem>())
				.Select(x => {
					return x;
				});
			return list;
		}

		private PaymentArrangementType? GetSelectedPaymentArrangementType() {
			return SelectedPaymentArrangementTypeItem?.PaymentArrangementType;
		}

		/// <summary>
		/// Enum.TryParse accepts a member name or a numeric string. A null selection, or an
		/// unparsable value, yields null.
		/// </summary>
		private PaymentArrangementDuration? GetSelectedPaymentArrangementDuration() {
			PaymentArrangementDuration? duration = null;
			if (Enum.TryParse(SelectedArrangementDurationItem?.Value, out PaymentArrangementDuration parsed)) {
				duration = parsed;
			}
			return duration;
		}

		/// <summary>
		/// Defaults to day 1. For example, a Value of "15" returns 15, while a null selection or
		/// "abc" returns 1.
		/// </summary>
		private int GetSelectedRecurringPaymentDate() {
			int dayOfMonth = 1;
			if (int.TryParse(SelectedRecurringPaymentDateItem?.Value, out int parsed)) {
				dayOfMonth = parsed;
			}
			return dayOfMonth;
		}

		/// <summary>
		/// Becomes true after the first RefreshPage. After that, only pull-to-refresh reaches the
		/// rebuild path.
		/// </summary>
		private bool _alreadyRun = false;
	}
}
