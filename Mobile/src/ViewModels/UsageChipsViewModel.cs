/*
 * Backs a screen for setting up a usage threshold alert on the currently selected property.
 * InitializeAsync loads option lists from ResourceAPI: service types, meters (with an "all meters"
 * entry when there are several), over/under comparisons and usage types. Choosing a usage type
 * triggers GetUsageAverages, which fills the daily, weekly and monthly average strings from
 * readings of the last 90 days. The selections, threshold value and recipient data are then
 * bundled into AlertNavigationProperties and passed to AlertRecipientsPage as a Threshold
 * notification.
 */
using Mobile.Extensions;
using Mobile.Helpers;
using Mobile.Models;
using Mobile.Models.Alerts;
using Mobile.Models.Notification;
using Mobile.Models.Usage;
using Mobile.Services;
using Mobile.ViewModels.Base;
using Mobile.Views.Alerts;
using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.Enumerations;
using ELLEDEX.Shared.DataModel.Models;
using ELLEDEX.Shared.DataModel.Models.Usage;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;
using Device = Xamarin.Forms.Device;

namespace Mobile.ViewModels
{
    /// <summary>
    /// Selections are plain bindable properties, and only the usage-type setter triggers
    /// recomputation. So the service type and meter must already be set when the usage type
    /// changes, or the averages are hidden.
    /// </summary>
    public class UsageChipsViewModel : ViewModelBase
    {
        /// <summary>
        /// Controls visibility of the three average strings and starts hidden until a computation
        /// finds positive usage.
        /// </summary>
        private bool _showAverages = false;


        private string _dailyAverage;
        private string _weeklyAverage;
        private string _monthlyAverage;

        /// <summary>
        /// Created once in the constructor with the user token held at that moment, and shared by
        /// every API call here.
        /// </summary>
        public readonly ResourceAPI _resourceApi;

        private ObservableCollection<ServiceTypeComparisonOption> _serviceTypeComparisonOptions = new ObservableCollection<ServiceTypeComparisonOption>();
        private ObservableCollection<ThresholdComparisonOption> _thresholdComparisonOptions = new ObservableCollection<ThresholdComparisonOption>();

        private ObservableCollection<UsageTypeComparisonOption> _usageTypeComparisonOptions = new ObservableCollection<UsageTypeComparisonOption>();

        private ObservableCollection<IntervalComparisonOption> _intervalComparisonOptions = new ObservableCollection<IntervalComparisonOption>();

        /// <summary>
        /// Backing list for AllAvailableMeters. After InitializeAsync it may start with the
        /// synthetic Id -1 "all meters" entry.
        /// </summary>
        private ObservableCollection<Meter> _availableMeters = new ObservableCollection<Meter>();
        public ObservableCollection<Meter> _filteredMeters = new ObservableCollection<Meter>();

        public string DailyAverage
        {
            get => _dailyAverage;
            set
            {
                _dailyAverage = value;
                OnPropertyChanged("DailyAverage");
            }
        }
        public string WeeklyAverage
        {
            get => _weeklyAverage;
            set
            {
                _weeklyAverage = value;
                OnPropertyChanged("WeeklyAverage");
            }
        }
        public string MonthlyAverage
        {
            get => _monthlyAverage;
            set
            {
                _monthlyAverage = value;
                OnPropertyChanged("MonthlyAverage");
            }
        }
        public bool ShowAverages
        {
            get => _showAverages;
            set
            {
                _showAverages = value;
                OnPropertyChanged("ShowAverages");
            }
        }

        /// <summary>
        /// Computes one average per reading from the readings dated within the last 90 days, then
        /// scales it by 1, 7 and 30 for the three strings. With readings 30, 60 and 90 the total is
        /// 180 and the average is 60, giving 60, 420 and 1,800 before units are added.
        /// </summary>
        public async Task GetUsageAverages()
        {
            // Without a service type, meter and usage type there is nothing to query, so the
            // averages are hidden.
            if (SelectedServiceTypeComparisonOption != null && SelectedMeter != null && this.SelectedUsageTypeComparisonOption != null)
            {
                // Shows a loading text in the daily slot and blanks the others while the API call
                // is awaited.
                this.DailyAverage = Resource.Global_Text_Loading_ellipsis;
                this.WeeklyAverage = "";
                this.MonthlyAverage = "";
                double totalUsage;
                double averageUsage;
                var displayUnits = string.Empty;
                // Cost values use currency format; any other usage type uses a whole-number format
                // followed by the unit abbreviation for the service and usage type.
                var format = "C";
                if (this.SelectedUsageTypeComparisonOption.UsageType != UsageType.Cost)
                {
                    displayUnits = string.Concat(" ", ServiceTypeExtensions.GetAbbreviation(this.SelectedServiceTypeComparisonOption.ServiceType, this.SelectedUsageTypeComparisonOption.UsageType));
                    format = "N0";
                }


                // Id -1 is the "all meters" entry. That case, and a service type with only one
                // meter, both use property-wide billing totals, because per-meter filtering would
                // add nothing.
                if (SelectedMeter.Id == -1 || AllAvailableMeters.Where(m => m.ServiceType == SelectedServiceTypeComparisonOption.ServiceType).Count() == 1)
                {
                    var apiResult = await _resourceApi.GetPropertyTotalUsage(GlobalSettings.Instance.SelectedProperty.Id, SelectedServiceTypeComparisonOption.ServiceType, SelectedUsageTypeComparisonOption.UsageType, UsageInterval.Billing);
                    // Nullable reading values count as zero in the sum, but their readings still
                    // count in the divisor below.
                    totalUsage = apiResult.Value.Usage.Where(usp => usp.ReadDate > DateTime.Today.AddDays(-90)).Sum(usp => usp.ReadValue ?? 0);
                    // Divides by the number of readings, not by days. With no readings, totalUsage
                    // is 0 and the check below hides the averages.
                    averageUsage = totalUsage / apiResult.Value.Usage.Where(usp => usp.ReadDate > DateTime.Today.AddDays(-90)).Count();
                }
                else
                {

                    // The date range comes from the selected interval's display text. Only
                    // readings matching the selected meter number and the 90-day window are used
                    // from the returned series.
                    var apiResult = await _resourceApi.GetPropertyUsageByMeter(GlobalSettings.Instance.SelectedProperty.Id, SelectedServiceTypeComparisonOption.ServiceType, SelectedUsageTypeComparisonOption.UsageType, SelectedIntervalComparisonOption.Interval, GetStartDate(this.SelectedIntervalComparisonOption.IntervalDisplay), DateTime.Today);
                    // SelectMany flattens every series before filtering, so readings for the same
                    // meter number are all combined.
                    totalUsage = apiResult.Value.UsageSeries.SelectMany(ud => ud.Usage.Where(m => m.MeterNumber == this.SelectedMeter.MeterNumber && m.ReadDate > DateTime.Today.AddDays(-90))).Sum(usp => usp.ReadValue ?? 0);
                    averageUsage = totalUsage / apiResult.Value.UsageSeries.SelectMany(ud => ud.Usage.Where(m => m.MeterNumber == this.SelectedMeter.MeterNumber && m.ReadDate > DateTime.Today.AddDays(-90))).Count();
                }

                // A zero or negative total hides the averages instead of showing zero values.
                if (totalUsage > 0)
                {
                    this.ShowAverages = true;
                    this.DailyAverage = averageUsage.ToString(format) + displayUnits + Resource.Mobile_UsageChipsViewModel_PerDay;
                    // A week is taken as 7 times the per-reading average and a month as 30 times
                    // it, using the same format and units as the daily string.
                    this.WeeklyAverage = (averageUsage * 7).ToString(format) + displayUnits + Resource.Mobile_UsageChipsViewModel_PerWeek;
                    this.MonthlyAverage = (averageUsage * 30).ToString(format) + displayUnits + Resource.Mobile_UsageChipsViewModel_PerMonth;
                }
                else
                {
                    this.ShowAverages = false;
                }
            }
            else
            {
                this.ShowAverages = false;
            }

        }

        /// <summary>
        /// Maps an interval display string to how far back the per-meter request starts. Day goes
        /// back 60 days, week 3 months, month 24 months, and year, billing or any unmatched text 10
        /// years.
        /// </summary>
        private DateTime GetStartDate(string Interval)
        {
           
            // The match is against localized resource strings, so the interval's display text must
            // come from the same resources in the current culture, or it falls to the 10-year
            // default.
            return Interval switch
            {
                var x when x == Resource.Mobile_UsagePageViewModel_UsagePageIntervalDay => DateTime.Today.AddDays(-60),
                var x when x == Resource.Mobile_UsagePageViewModel_UsagePageIntervalWeek => DateTime.Today.AddMonths(-3),
                var x when x == Resource.Mobile_UsagePageViewModel_UsagePageIntervalMonth => DateTime.Today.AddMonths(-24),
                var x when x == Resource.Mobile_UsagePageViewModel_UsagePageIntervalYear || x == Resource.Mobile_UsagePageViewModel_UsagePageIntervalBilling => DateTime.Today.AddYears(-10),
                _ => DateTime.Today.AddYears(-10)
            };
        }

        public ObservableCollection<ServiceTypeComparisonOption> AvailableServiceTypeOptions
        {
            get => _serviceTypeComparisonOptions;
            set
            {
                _serviceTypeComparisonOptions = value;
                OnPropertyChanged("AvailableServiceTypeOptions");
            }
        }
        public ObservableCollection<ThresholdComparisonOption> ThresholdComparisonOption
        {
            get => _thresholdComparisonOptions;
            set
            {
                _thresholdComparisonOptions = value;
                OnPropertyChanged("ThresholdComparisonOption");
            }
        }

        public ObservableCollection<UsageTypeComparisonOption> UsageTypeComparisonOptions
        {
            get => _usageTypeComparisonOptions;
            set
            {
                _usageTypeComparisonOptions = value;
                OnPropertyChanged("UsageTypeComparisonOptions");
            }
        }

        public ObservableCollection<IntervalComparisonOption> IntervalComparisonOptions
        {
            get => _intervalComparisonOptions;
            set
            {
                _intervalComparisonOptions = value;
                OnPropertyChanged("IntervalComparisonOptions");
            }
        }

        /// <summary>
        /// Replacing the collection raises a change notification, but changing items in place
        /// relies on the collection's own events.
        /// </summary>
        public ObservableCollection<Meter> AllAvailableMeters
        {
            get => _availableMeters;
            set
            {
                _availableMeters = value;

                OnPropertyChanged("AllAvailableMeters");
            }

        }

        public ObservableCollection<Meter> FilteredMeters
        {
            get => _filteredMeters;
            set
            {
                _filteredMeters = value;
                OnPropertyChanged("FilteredMeters");
            }
        }

        public List<CommunicationSettingRecipient> ExistingRecipients { get; set; }
        public ObservableCollection<CommunicationSetting> CurrentSettings { get; set; }

        /// <summary>
        /// The API client is built once from the token in GlobalSettings at the time of
        /// construction.
        /// </summary>
        public UsageChipsViewModel()
        {
           _resourceApi = new ResourceAPI(GlobalSettings.Instance.UserToken);

        }
        

        /// <summary>
        /// Each read of this property creates a new Command instance.
        /// </summary>
        public ICommand NavigateToAlertRecipients
        {
            get => new Command(async () => await NavigateToAlertRecipientsAsync());
        }

        /// <summary>
        /// Passed through unchanged to the recipients page with the other alert data.
        /// </summary>
        public int? AlertToEditId { get; set; }

        public ServiceTypeComparisonOption SelectedServiceTypeComparisonOption
        {
            get => _selectedServiceTypeComparisonOption;
            set
            {
                _selectedServiceTypeComparisonOption = value;
                OnPropertyChanged("SelectedServiceTypeComparisonOption");
            }
        }


        public ThresholdComparisonOption SelectedThresholdComparisonOption
        {
            get => _selectedThresholdComparisonOption;
            set
            {
                _selectedThresholdComparisonOption = value;
                OnPropertyChanged("SelectedThresholdComparisonOption");
            }
        }

        /// <summary>
        /// Setting a usage type also queues GetUsageAverages on the main thread without waiting for
        /// it, so the setter returns before the averages are updated.
        /// </summary>
        public UsageTypeComparisonOption SelectedUsageTypeComparisonOption
        {
            get => _selectedUsageTypeComparisonOption;
            set
            {
                _selectedUsageTypeComparisonOption = value;
                OnPropertyChanged("SelectedUsageTypeComparisonOption");
                // Fire-and-forget, so two quick changes can run overlapping computations that each
                // write the shared average properties.
                Device.BeginInvokeOnMainThread(async () => { await GetUsageAverages(); });
            }
        }

        public IntervalComparisonOption SelectedIntervalComparisonOption
        {
            get => _selectedIntervalComparisonOption;
            set
            {
                _selectedIntervalComparisonOption = value;
                OnPropertyChanged("SelectedIntervalComparisonOption");
            }
        }

        public CommunicationSetting SelectedAlert { get; set; }

        /// <summary>
        /// Callback handed on to the recipients page through the navigation properties; it is not
        /// invoked here.
        /// </summary>
        public Func<AlertRecipientsViewModel, Task> OnSubmitTapped { get; set; }

        private Meter _selectedMeter;
        private ServiceType _selectedServiceType;

        /// <summary>
        /// Copies the current selections into AlertNavigationProperties, marks the notification
        /// type as Threshold, and pushes AlertRecipientsPage inside WrapAsync.
        /// </summary>
        private async Task NavigateToAlertRecipientsAsync()
        {
            await WrapAsync(async () =>
            {
                var alertNavigationProperties = new AlertNavigationProperties
                {
                    SelectedMeter = this.SelectedMeter,
                    ServiceTypeComparisonOption = this.SelectedServiceTypeComparisonOption,
                    IntervalComparisonOption = SelectedIntervalComparisonOption,
                    UsageTypeComparisonOption = this.SelectedUsageTypeComparisonOption,
                    ThresholdComparisonOption = SelectedThresholdComparisonOption,
                    ThresholdValue = ThresholdValue,
                    ExistingRecipients = ExistingRecipients,
                    NotificationType = NotificationType.Threshold,
                    CurrentSettings = CurrentSettings,
                    SelectedAlert = SelectedAlert,
                    AlertToEditId = AlertToEditId,
                    OnSubmitTapped = OnSubmitTapped
                };

                await Navigation.PushAsync(new AlertRecipientsPage(alertNavigationProperties));
            });
        }

        /// <summary>
        /// Order matters. Service types are loaded first because SelectedServiceType, set from the
        /// first option, decides which usage types are offered further down.
        /// </summary>
        public override async Task InitializeAsync(object navigationData)
        {
            await WrapAsync(async () =>
            {
                var usageApiCall = _resourceApi.GetPropertyAvailableUsage(GlobalSettings.Instance.SelectedProperty.Id);
                PropertyAvailableUsage = ApiResultHelper.HandleValue(await usageApiCall, "InitializeAsync");
                // A missing usage result or list gives an empty service type list rather than an
                // exception here.
                var availableServicesTypes = this.PropertyAvailableUsage?.AvailableUsage?.Select(au => au.ServiceType).ToList() ?? new List<ServiceType>();

                // Each option's name is the service type's localized description plus the usage
                // text, ordered by the enum value.
                var availableServicesComparisonTypes = availableServicesTypes
                    .Select(type => new ServiceTypeComparisonOption
                    {
                        ServiceType = type,
                        Name = type.GetAttribute<LocalizedDescriptionAttribute>().Description + " " + Resource.Global_Text_Usage
                    }).OrderBy(x => x.ServiceType)
                    .ToList();

                this.AvailableServiceTypeOptions = new ObservableCollection<ServiceTypeComparisonOption>(availableServicesComparisonTypes);
                // Falls back to the enum default when no service types are available.
                SelectedServiceType = this.AvailableServiceTypeOptions.FirstOrDefault()?.ServiceType ?? default;
                var metersApiCall = _resourceApi.GetMetersForProperty(GlobalSettings.Instance.SelectedProperty.Id);
                var meterResult = await metersApiCall;

                var tmpMeterList = meterResult.Value.ToList();

                // Rewrites each meter's description in place through a resource format string
                // before it is shown.
                foreach (var meter in tmpMeterList)
                {
                    meter.MeterDescription = string.Format(Resource.Mobile_UsageChipsViewModel_OnMeterDescription, meter.MeterDescription);
                }
                // The "all meters" entry with Id -1 is inserted at the front only when there are
                // two or more meters. GetUsageAverages looks for this Id.
                if (tmpMeterList.Count > 1)
                {
                    tmpMeterList.Insert(0,
                    new Meter() { Id = -1, MeterDescription = Resource.Mobile_UsageChipsViewModel_OnAllMeters });
                }

                this.AllAvailableMeters = new ObservableCollection<Meter>(tmpMeterList);

                var thressholdOptions = new List<ThresholdComparisonOption>();
                // setup the threshold selectdoptions
                var above = new ThresholdComparisonOption()
                { ThresholdComparison = ThresholdComparison.Over, ThresholdComparisonDisplay = Resource.Mobile_UsageChipsViewModel_IsAbove };

                thressholdOptions.Add(above);

                var below = new ThresholdComparisonOption()
                { ThresholdComparison = ThresholdComparison.Under, ThresholdComparisonDisplay = Resource.Mobile_UsageChipsViewModel_IsBelow };

                thressholdOptions.Add(below);

                // Exactly two comparison choices are offered, over and under, in that order.
                ThresholdComparisonOption = new ObservableCollection<ThresholdComparisonOption>(thressholdOptions);

                // SingleOrDefault expects at most one usage entry per service type.
                var availableUsage = PropertyAvailableUsage?.AvailableUsage?.SingleOrDefault(au => au.ServiceType == SelectedServiceType);
                
                var availableUsageTypes = availableUsage?.Options?.Select(x => x.UsageType).Distinct();

                // Usage types are deduplicated. Cost is shown as "Costs", and any other type shows
                // its unit abbreviation for the selected service type.
                var usageTypeComparisonOptions = availableUsageTypes?.Select(o =>
                new UsageTypeComparisonOption
                {
                    UsageType = o,
                    UsageTypeComparisonDisplay = (o != UsageType.Cost) ? ServiceTypeExtensions.GetAbbreviation(SelectedServiceType, o) : UsageType.Cost.ToString() + "s"
                }).ToList();

                // When Cost appears among several usage types it is moved to the front, so it
                // comes first in the list.
                if(usageTypeComparisonOptions?.Count > 1 && usageTypeComparisonOptions?.Any(x => x.UsageType == UsageType.Cost) == true)
                {
                    var cost = usageTypeComparisonOptions.FirstOrDefault(x => x.UsageType == UsageType.Cost);
                    usageTypeComparisonOptions.Remove(cost);
                    usageTypeComparisonOptions.Insert(0, cost);
                }
                // A null option list becomes an empty collection, so the bound view always
                // receives a collection.
                UsageTypeComparisonOptions = new ObservableCollection<UsageTypeComparisonOption>(usageTypeComparisonOptions ?? new List<UsageTypeComparisonOption>());

                // The recipients fetched here are passed on to the alert recipients page during
                // navigation.
                var apiCall = _resourceApi.GetExistingRecipients();
                var recipientApiResult = await apiCall;

                var recipients = recipientApiResult;
                ExistingRecipients = recipients;
            });
        }
        private ServiceTypeComparisonOption _selectedServiceTypeComparisonOption;

        private ThresholdComparisonOption _selectedThresholdComparisonOption;

        private UsageTypeComparisonOption _selectedUsageTypeComparisonOption;

        private IntervalComparisonOption _selectedIntervalComparisonOption;

        public Meter SelectedMeter
        {
            get => _selectedMeter;
            set
            {
                _selectedMeter = value;
                OnPropertyChanged("SelectedMeter");
            }
        }

        /// <summary>
        /// Set during initialization. Changing it afterward does not rebuild the usage type
        /// options.
        /// </summary>
        public ServiceType SelectedServiceType
        {
            get => _selectedServiceType;

            set
            {
                _selectedServiceType = value;
                OnPropertyChanged(nameof(SelectedServiceType));
            }
        }

        /// <summary>
        /// Threshold entered by the user; it is passed to the recipients page without any
        /// validation here.
        /// </summary>
        public double ThresholdValue { get; set; }

        /// <summary>
        /// Holds the service and usage type combinations returned by the API, and both option lists
        /// are derived from it.
        /// </summary>
        public PropertyAvailableUsage PropertyAvailableUsage { get; set; }
    }
}
