/*
 * Lets the user define a usage threshold alert, or edit an existing one, by choosing a service
 * type, meter, comparison, value, usage type and interval through chip groups, and copies each
 * choice into a UsageChipsViewModel. The constructor passes the settings, selected alert, submit
 * callback and optional edit id to the view model. On first appearance OnAppearing initializes the
 * view model and preselects every chip group, either from the edited alert's JSON details or from
 * the first option. The handlers then cascade: a service type rebuilds the meter and usage type
 * lists, and a usage type rebuilds the interval list.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Mobile.Views.Controls;
using ELLEDEX.Shared.DataModel.Enumerations;
using Mobile.Models;
using Mobile.Models.Alerts;
using Mobile.Models.Notification;
using Mobile.Models.Usage;
using Mobile.Extensions;
using Mobile.ViewModels;
using Syncfusion.Buttons.XForms.SfChip;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Newtonsoft.Json;
using ELLEDEX.Shared.DataModel.Models.Notification;
using ELLEDEX.Globalization.Resources;
using SelectionChangedEventArgs = Syncfusion.Buttons.XForms.SfChip.SelectionChangedEventArgs;

namespace Mobile.Views.Alerts.Thresholds
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class UsageAlertDetailsPage : ContentPage
	{
		/// <summary>
		/// The available-usage entry for the current service type. It is set by the service type
		/// handler and later read by the usage type handler to build intervals, so a service type
		/// must be chosen first.
		/// </summary>
		private AvailableType UsageTypeByService;

		/// <summary>
		/// Assigned only in OnAppearing after initialization; every selection handler dereferences
		/// it.
		/// </summary>
		private UsageChipsViewModel _bindingContext;
		/// <summary>
		/// Raises a change notification so bound labels react; it turns true only after all chip
		/// groups are preselected.
		/// </summary>
		public bool ShowLabels { get => _ShowLabels; set { _ShowLabels = value;  OnPropertyChanged(); } }
		public ObservableCollection<CommunicationSetting> CurrentSettings { get; set; }
		/// <summary>
		/// The setting matching alertToEditId, or null when creating an alert or when no setting
		/// has that id.
		/// </summary>
		public CommunicationSetting AlertToEdit;
		public string NotifyMeWhenMy { get; set; } = Resource.Mobile_UsageAlertDetailsPage_NotifyMeWhenMy;
		public string Averages { get; set; } = Resource.Mobile_UsageAlertDetailsPage_Averages;
		public string Next { get; set; } = Resource.Global_Button_Next;
		public string TitleText { get; set; } = Resource.Mobile_UsageAlertDetailsPage_TitleText;

		private bool _ShowLabels = false;

		public UsageAlertDetailsPage(UsageChipsViewModel vm, ObservableCollection<CommunicationSetting> currentSettings,
			CommunicationSetting selectedAlert,
			Func<AlertRecipientsViewModel, Task> onSubmitTapped, int? alertToEditId = null)
		{
			InitializeComponent();
			// OnAppearing later casts the page's BindingContext to UsageChipsViewModel, so the
			// page expects that type as its context.
			vm.BindToPage(this);

			// The chained assignment makes the page and the view model share one collection
			// instance.
			vm.CurrentSettings = CurrentSettings = currentSettings;
			vm.SelectedAlert = selectedAlert;
			vm.OnSubmitTapped = onSubmitTapped;
			vm.AlertToEditId = alertToEditId;

			// FirstOrDefault leaves AlertToEdit null when the id is unknown, so the page then
			// behaves as if creating a new alert.
			if(alertToEditId.HasValue)
				AlertToEdit = currentSettings.FirstOrDefault(x => x.Id == alertToEditId);
		}

		protected override async void OnAppearing()
		{
			var bindingContext = (UsageChipsViewModel)this.BindingContext;
			// Options are empty only before the first initialization; later appearances skip this
			// block, so the user's current selections are not reset.
			if (bindingContext.AvailableServiceTypeOptions.Count == 0)
			{
				await bindingContext.InitializeAsync(null);

				_bindingContext = this.BindingContext as UsageChipsViewModel;

				// An alert's Details holds its threshold as JSON, which supplies the preselected
				// values below.
				var thresholdDetails = AlertToEdit != null
				    ? JsonConvert.DeserializeObject<UsageThresholdDetails>(AlertToEdit.Details)
				    : null;
				// Each chip group and its view-model property get the same option: the one
				// matching the edited alert, or the first option for a new alert.
				ServiceTypeChips.SelectedItem = thresholdDetails != null
				    ? _bindingContext.AvailableServiceTypeOptions.FirstOrDefault(x => x.ServiceType == thresholdDetails.ServiceType)
				    : _bindingContext.AvailableServiceTypeOptions.FirstOrDefault();

				_bindingContext.SelectedServiceTypeComparisonOption = thresholdDetails != null
					? _bindingContext.AvailableServiceTypeOptions.FirstOrDefault(x => x.ServiceType == thresholdDetails.ServiceType)
					: _bindingContext.AvailableServiceTypeOptions.FirstOrDefault();

				// A null MeterId also falls back to the first filtered meter.
				FilteredMeterChips.SelectedItem = thresholdDetails == null || !thresholdDetails.MeterId.HasValue
				    ? _bindingContext.FilteredMeters.FirstOrDefault()
				    : _bindingContext.FilteredMeters.FirstOrDefault(x => x.Id == thresholdDetails.MeterId);

				_bindingContext.SelectedMeter = thresholdDetails == null || !thresholdDetails.MeterId.HasValue
				    ? _bindingContext.FilteredMeters.FirstOrDefault()
				    : _bindingContext.FilteredMeters.FirstOrDefault(x => x.Id == thresholdDetails.MeterId);

				ThresholdComparisonChips.SelectedItem = thresholdDetails != null
				    ? _bindingContext.ThresholdComparisonOption.FirstOrDefault(x => x.ThresholdComparison == thresholdDetails.Comparison)
				    : _bindingContext.ThresholdComparisonOption.FirstOrDefault();

				_bindingContext.SelectedThresholdComparisonOption = thresholdDetails != null
					? _bindingContext.ThresholdComparisonOption.FirstOrDefault(x => x.ThresholdComparison == thresholdDetails.Comparison)
					: _bindingContext.ThresholdComparisonOption.FirstOrDefault();

				// A new alert shows an empty entry while the view model holds 0.
				ThresholdValueInput.Text = thresholdDetails != null ? thresholdDetails.Value.ToString() : "";
				_bindingContext.ThresholdValue = thresholdDetails?.Value ?? 0;

				UsageTypeComparisonChips.SelectedItem = thresholdDetails != null
				    ? _bindingContext.UsageTypeComparisonOptions.FirstOrDefault(x => x.UsageType == thresholdDetails.UsageType)
				    : _bindingContext.UsageTypeComparisonOptions.FirstOrDefault();

				_bindingContext.SelectedUsageTypeComparisonOption = thresholdDetails != null
					? _bindingContext.UsageTypeComparisonOptions.FirstOrDefault(x => x.UsageType == thresholdDetails.UsageType)
					: _bindingContext.UsageTypeComparisonOptions.FirstOrDefault();

				IntervalComparisonChips.SelectedItem = thresholdDetails != null
					? _bindingContext.IntervalComparisonOptions.FirstOrDefault(x => x.Interval == thresholdDetails.Interval)
					: _bindingContext.IntervalComparisonOptions.FirstOrDefault();

				_bindingContext.SelectedIntervalComparisonOption = thresholdDetails != null
					? _bindingContext.IntervalComparisonOptions.FirstOrDefault(x => x.Interval == thresholdDetails.Interval)
					: _bindingContext.IntervalComparisonOptions.FirstOrDefault();

				ShowLabels = true;
			}
		}

		private void ServiceTypeChips_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			// A null AddedItem, as on deselection, leaves every list unchanged.
			var selectedServiceType = (ServiceTypeComparisonOption)e.AddedItem;

			if (selectedServiceType == null)
				return;

			if(selectedServiceType != _bindingContext.SelectedServiceTypeComparisonOption)
			{
				_bindingContext.SelectedServiceTypeComparisonOption = selectedServiceType;
			}

			var filteredMeters = _bindingContext.AllAvailableMeters.Where(x =>
				x.ServiceType == selectedServiceType.ServiceType).ToList();

			// With zero or one meter the meter chips are hidden. With, say, two meters the list
			// becomes [On all meters (-1), meter A, meter B].
			if (filteredMeters.Count > 1)
			{
				FilteredMeterChips.IsVisible = true;
				// The item at position 0 is always the "On all meters" option,
				// so insert the meterId of -1 at index 0.
				filteredMeters.Insert(0, new Meter
				{
					Id = -1,
					MeterDescription = Resource.Mobile_UsageAlertDetailsPage_OnAllMeters
				});
			}
			else
				FilteredMeterChips.IsVisible = false;

			_bindingContext.FilteredMeters = new ObservableCollection<Meter>(filteredMeters);

			// The previous meter stays selected if it belongs to the new service type; otherwise
			// the first entry is chosen, which is "On all meters" whenever that entry was
			// inserted.
			bool containsFilteredMeter = _bindingContext.SelectedMeter != null &&
				_bindingContext.FilteredMeters.Any(x => x.Id == _bindingContext.SelectedMeter.Id);

			if (FilteredMeterChips.SelectedItem == null || !containsFilteredMeter)
			{
				FilteredMeterChips.SelectedItem = _bindingContext.FilteredMeters.FirstOrDefault();
			}
			else
			{
				FilteredMeterChips.SelectedItem = _bindingContext.FilteredMeters.FirstOrDefault(
					fm => fm.Id == _bindingContext.SelectedMeter.Id);
			}

			// SingleOrDefault allows at most one entry per service type; null when none exists or
			// usage data is absent.
			UsageTypeByService = _bindingContext.PropertyAvailableUsage?.AvailableUsage?
				.SingleOrDefault(x => x.ServiceType == selectedServiceType.ServiceType);

			// Options hold one entry per usage type and interval pair, so Distinct keeps one chip
			// per usage type.
			var usageTypeOptionVales = UsageTypeByService?.Options?.Select(x => x.UsageType).Distinct();

			// Cost is shown as "Costs"; other usage types use the service type's abbreviation.
			var usageTypeComparison = usageTypeOptionVales?.Select(o => new UsageTypeComparisonOption
			{
				UsageType = o,
				UsageTypeComparisonDisplay = (o == UsageType.Cost) ?
					UsageType.Cost.ToString() + "s" : selectedServiceType.ServiceType.GetAbbreviation(o)
			}).ToList();

			// Cost is moved to the front so it becomes the default choice when the service offers
			// several usage types.
			if (usageTypeComparison?.Count > 1 && usageTypeComparison != null && usageTypeComparison.Any(x => x.UsageType == UsageType.Cost))
			{
				// For example, [Volume, Cost] becomes [Cost, Volume].
				UsageTypeComparisonOption flowRate = usageTypeComparison.FirstOrDefault(x => x.UsageType == UsageType.Cost);

				usageTypeComparison.Remove(flowRate);

				usageTypeComparison.Insert(0, flowRate);
			}

			// Without usage data the chip group gets an empty list instead of null.
			_bindingContext.UsageTypeComparisonOptions = new ObservableCollection<UsageTypeComparisonOption>
				(usageTypeComparison ?? new List<UsageTypeComparisonOption>());
			// With no usage type chosen yet, the first option is picked, which is Cost whenever
			// Cost exists because of the reordering above.
			if (UsageTypeComparisonChips?.SelectedItem == null)
			{
				UsageTypeComparisonChips.SelectedItem = _bindingContext.UsageTypeComparisonOptions?.FirstOrDefault();

				ThresholdValueInput.Placeholder = usageTypeComparison != null && usageTypeComparison.Any(x => x.UsageType == UsageType.Cost)
					? UsageType.Cost.GetAbbreviation()
					: usageTypeComparison?.FirstOrDefault()?.UsageTypeComparisonDisplay;
			}
			else
			{
				// Reselects the option matching the previous usage type. If the new service type
				// lacks it, c is null and the current chip and placeholder stay as they are.
				var c = _bindingContext.UsageTypeComparisonOptions?.FirstOrDefault(utco => utco.UsageType == _bindingContext.SelectedUsageTypeComparisonOption?.UsageType);

				if (c != null)
				{
					UsageTypeComparisonChips.SelectedItem = c;
					ThresholdValueInput.Placeholder = (c.UsageType == UsageType.Cost)
						? UsageType.Cost.GetAbbreviation()
						: c.UsageTypeComparisonDisplay;
				}
			}
		}

		/// <summary>
		/// A meter change reloads the usage averages for that meter; async void, so exceptions are
		/// not returned to the caller.
		/// </summary>
		private async void FilteredMeterChips_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			var selectedMeter = (Meter)e.AddedItem;
			_bindingContext.SelectedMeter = selectedMeter;
			await _bindingContext.GetUsageAverages();
		}

		private void ThresholdComparisonChips_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			var selectedComparison = (ThresholdComparisonOption)e.AddedItem;
			_bindingContext.SelectedThresholdComparisonOption = selectedComparison;
		}

		private void UsageTypeComparisonDisplay_OnSelectedChanged(object sender, SelectionChangedEventArgs e)
		{
			var selectedUsageType = (UsageTypeComparisonOption)e.AddedItem;

			if(selectedUsageType != null)
			{
				_bindingContext.SelectedUsageTypeComparisonOption = selectedUsageType;

				// The placeholder shows the unit the threshold is entered in: the cost
				// abbreviation or the usage type's display text.
				ThresholdValueInput.Placeholder = (selectedUsageType.UsageType == UsageType.Cost) ?
					UsageType.Cost.GetAbbreviation() : selectedUsageType.UsageTypeComparisonDisplay;

				// Each option with this usage type yields one interval chip, taken from the entry
				// saved when the service type was chosen.
				var intervalOptions = UsageTypeByService.Options.Where(o => o.UsageType == selectedUsageType.UsageType)
					.Select(x => new IntervalComparisonOption {
						Interval = x.UsageInterval
					}).ToList();
				_bindingContext.IntervalComparisonOptions = new ObservableCollection<IntervalComparisonOption>(intervalOptions);

				bool isValidInterval = _bindingContext.SelectedIntervalComparisonOption != null &&
					_bindingContext.IntervalComparisonOptions.Any(x => x.Interval ==
						_bindingContext.SelectedIntervalComparisonOption.Interval);
				// A previous interval is kept if still offered; otherwise Hourly is preferred,
				// then the first interval. For example, with [Daily, Hourly] and no prior choice,
				// Hourly is selected.
				if (IntervalComparisonChips.SelectedItem == null || !isValidInterval)
				{
					IntervalComparisonChips.SelectedItem = _bindingContext.IntervalComparisonOptions.Any(x => x.Interval == UsageInterval.Hourly)
						? _bindingContext.IntervalComparisonOptions.FirstOrDefault(x => x.Interval == UsageInterval.Hourly)
						: _bindingContext.IntervalComparisonOptions.FirstOrDefault();
				}
				else
				{
					IntervalComparisonChips.SelectedItem =
						_bindingContext.IntervalComparisonOptions.FirstOrDefault(
							ico => ico.Interval == _bindingContext.SelectedIntervalComparisonOption.Interval);
				}
			}
		}

		private void IntervalComparisonChips_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			var selectedInterval = (IntervalComparisonOption)e.AddedItem;
			_bindingContext.SelectedIntervalComparisonOption = selectedInterval;
		}

		private void ThresholdValueInput_OnTextChanged(object sender, TextChangedEventArgs e)
		{
			// Text like "12.5" stores 12.5; empty or non-numeric text stores 0, so the view model
			// always holds a number.
			bool isDoubleValue = double.TryParse(e.NewTextValue, out _);
			if(isDoubleValue)
			{
				_bindingContext.ThresholdValue = Convert.ToDouble(e.NewTextValue);
			}
			else
			{
				_bindingContext.ThresholdValue = 0;
			}
		}


		/// <summary>
		/// Repeats the text-changed parsing when the user completes entry, so the stored value
		/// matches the final text.
		/// </summary>
		private void ThresholdValueInput_OnCompleted(object sender, EventArgs e)
		{
			var value = ((Entry)sender).Text;
			bool isDoubleValue = double.TryParse(value, out _);

			if (isDoubleValue)
			{
				_bindingContext.ThresholdValue = Convert.ToDouble(value);
			}
			else
			{
				_bindingContext.ThresholdValue = 0;
			}
		}

		/// <summary>
		/// Shows an information dialog explaining averages; it changes no state.
		/// </summary>
		private async void Averages_Tapped(object sender, EventArgs e)
		{
			await DisplayAlert(Resource.Mobile_UsageAlertDetailsPage_Information,
				Resource.Mobile_UsageAlertDetailsPage_AveragesInformation, Resource.Global_Button_Ok);
		}
	}
}
