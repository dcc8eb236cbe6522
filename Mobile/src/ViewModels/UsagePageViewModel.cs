/*
 * Loads and charts the selected property's usage. LoadAsync fetches the property, its service
 * types and available usage. BuildAndLoadUsageAsync then narrows service type, usage type and
 * interval to what is offered, keeping current choices when possible. LoadUsageAsync fetches six
 * periods in one request and chains them oldest to newest through Previous. It shows only the
 * newest, padded to the period's end, with optional weather. The _loading flag stops overlapping
 * loads. The _building flag stops the usage type picker's setter from starting a second load while
 * the lists are rebuilt.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Input;
using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.Enumerations;
using ELLEDEX.Shared.DataModel.Models.Usage;
using Mobile.Helpers;
using Mobile.Models;
using Mobile.Models.Usage;
using Mobile.Models.Weather;
using Mobile.Services;
using Mobile.ViewModels.Base;
using Mobile.ViewModels.Controls;
using Mobile.ViewModels.Items;
using Mobile.Views;
using Xamarin.Forms;
using Application = Xamarin.Forms.Application;

namespace Mobile.ViewModels
{
    /// <summary>
    /// The usage tab: the kept property's usage for the chosen service type, usage type and
    /// interval. The chart shows one period (the newest, or the one a widget asked for) with its
    /// meters' reads, and the periods before it feed its average, trend and projection.
    /// </summary>
    public class UsagePageViewModel : ViewModelBase
    {
        /// <summary>
        /// The chart's intervals: the period one chart covers and the interval of its points.
        /// </summary>
        class IntervalDefinition
        {
            /// <summary>
            /// Key is the stable id kept in _intervalKey and matched by PeriodStart and AddPeriods.
            /// Label is the shown text, which the picker and LabelFormatter compare against.
            /// </summary>
            public string Key;
            public string Label;
            public UsageInterval Points;
        }

        /// <summary>
        /// A new array is built on each access. The order here is the order the interval picker
        /// shows. Week and Month both ask for daily points, so one daily option offers both.
        /// </summary>
        static IntervalDefinition[] Intervals => new[]
        {
            new IntervalDefinition { Key = "Day", Label = Resource.Mobile_UsagePageViewModel_UsagePageIntervalDay, Points = UsageInterval.Hourly },
            new IntervalDefinition { Key = "Week", Label = Resource.Mobile_UsagePageViewModel_UsagePageIntervalWeek, Points = UsageInterval.Daily },
            new IntervalDefinition { Key = "Month", Label = Resource.Mobile_UsagePageViewModel_UsagePageIntervalMonth, Points = UsageInterval.Daily },
            new IntervalDefinition { Key = "Billing", Label = Resource.Mobile_UsagePageViewModel_UsagePageIntervalBilling, Points = UsageInterval.Billing },
            new IntervalDefinition { Key = "Year", Label = Resource.Mobile_UsagePageViewModel_UsagePageIntervalYear, Points = UsageInterval.Monthly },
        };

        /// <summary>
        /// How many periods before the shown one are loaded for its average and trend.
        /// </summary>
        const int PreviousPeriods = 5;

        /// <summary>
        /// Holds the token read when the view model is built.
        /// </summary>
        readonly ResourceAPI _resourceApi;

        PropertyAvailableUsage _availableUsage;
        /// <summary>
        /// Null until a load finds a property; OnAppearing compares it with the kept property to
        /// decide whether to reload.
        /// </summary>
        int? _loadedPropertyId;
        ServiceType? _serviceType;
        UsageType? _usageType;
        string _intervalKey;
        /// <summary>
        /// A start date asked for by a widget. LoadUsageAsync uses it once, then clears it.
        /// </summary>
        DateTime? _chartViewStartDate;
        /// <summary>
        /// True while BuildAndLoadUsageAsync sets SelectedUsageType, so the setter doesn't start a
        /// second load.
        /// </summary>
        bool _building;
        /// <summary>
        /// Guards LoadAsync against a second call while one is still running.
        /// </summary>
        bool _loading;

        /// <summary>
        /// The weather switch's state, as the page's switch handler sets it.
        /// </summary>
        public readonly WeatherSwitchValue _showWeather;

        public UsagePageViewModel()
        {
            // The client keeps the token read here.
            _resourceApi = new ResourceAPI(GlobalSettings.Instance.UserToken);
            _showWeather = new WeatherSwitchValue(this);
            UtilityBannerVm = new UtilityBannerViewModel();
            SelectedPropertyViewModel = new PropertyViewModel(PropertyTappedAsync);
            // A kept null counts as off.
            ShowWeather = GlobalSettings.Instance.ShowWeather == true;
            RefreshViewIsEnabled = true;
        }

        #region Properties

        /// <summary>
        /// A UsageNavigationProperties from a widget: the chart to open at. Used at the next load.
        /// </summary>
        public object NavigationData { get; set; }

        /// <summary>
        /// Set to load again when the page next appears.
        /// </summary>
        public bool ForceInitialize { get; set; }

        public UtilityBannerViewModel UtilityBannerVm { get; set; }

        public PropertyViewModel SelectedPropertyViewModel { get => Get<PropertyViewModel>(); set => Set(value); }

        public ObservableCollection<ServiceTypeView> AvailableServiceTypes { get => Get<ObservableCollection<ServiceTypeView>>(); set => Set(value); }

        public ObservableCollection<UsageTypeDisplay> AvailableUsageTypes { get => Get<ObservableCollection<UsageTypeDisplay>>(); set => Set(value); }

        /// <summary>
        /// The picker's choice; a new one loads its usage.
        /// </summary>
        public UsageTypeDisplay SelectedUsageType
        {
            get => Get<UsageTypeDisplay>();
            set
            {
                Set(value);
                // Reloads only for a real user choice: not during a rebuild, not for null, and not
                // when the type is unchanged.
                if (!_building && value != null && value.UsageType != _usageType)
                {
                    _usageType = value.UsageType;
                    // The load is started without awaiting, since a property setter can't await;
                    // WrapAsync receives whatever it throws.
                    _ = WrapAsync(BuildAndLoadUsageAsync);
                }
            }
        }

        public ObservableCollection<IntervalView> AvailableUsageInterval { get => Get<ObservableCollection<IntervalView>>(); set => Set(value); }

        /// <summary>
        /// The carousel's items: the chart of the shown period.
        /// </summary>
        public ObservableCollection<UsageView> UsageViews { get => Get<ObservableCollection<UsageView>>(); set => Set(value); }

        public bool ErrorPromptIsVisible { get => Get(false); set => Set(value); }

        public string ErrorPromptText { get => Get<string>(); set => Set(value); }

        public bool WeatherSwitchIsVisible { get => Get(false); set => Set(value); }

        public bool ShowWeather { get => Get(false); set => Set(value); }

        public bool WeatherOptionsPromptIsVisible { get => Get(false); set => Set(value); }

        public ObservableCollection<WeatherMeasureItemViewModel> WeatherMeasureItemsSource { get => Get<ObservableCollection<WeatherMeasureItemViewModel>>(); set => Set(value); }

        public bool RefreshViewIsEnabled { get => Get(false); set => Set(value); }

        public bool RefreshViewIsRefreshing { get => Get(false); set => Set(value); }

        #endregion

        #region Commands

        public ICommand SelectServiceTypeCommand => new Command<ServiceTypeView>(async x => await WrapAsync(() => SelectServiceTypeAsync(x)));

        public ICommand SelectUsageIntervalCommand => new Command<IntervalView>(async x => await WrapAsync(() => SelectUsageIntervalAsync(x)));

        public ICommand RefreshViewCommand => new Command(async () => await RefreshViewCommandAsync());

        public ICommand WeatherOptionsPromptSubmitCommand => new Command(async () => await WrapAsync(WeatherOptionsPromptSubmitAsync));

        #endregion

        #region Executors

        /// <summary>
        /// Loads once, again when another page has changed the kept property, and when a widget
        /// asked for a chart (ForceInitialize).
        /// </summary>
        protected override async void OnAppearing(object sender, EventArgs e)
        {
            // A null _loadedPropertyId also follows a load that found no property, so such a page
            // reloads on every appearance.
            if (_loadedPropertyId == null || _loadedPropertyId != GlobalSettings.Instance.SelectedProperty?.Id || ForceInitialize)
            {
                // The flag is cleared before loading, so one request causes only one forced load.
                ForceInitialize = false;
                await WrapAsync(LoadAsync);
            }
        }

        /// <summary>
        /// This doesn't go through WrapAsync; errors become an alert, and the pull-to-refresh
        /// spinner always stops.
        /// </summary>
        async Task RefreshViewCommandAsync()
        {
            try
            {
                await LoadAsync();
            }
            catch (Exception ex)
            {
                await DisplayAlert(ex);
            }
            finally
            {
                RefreshViewIsRefreshing = false;
            }
        }

        async Task PropertyTappedAsync(PropertyViewModel vm)
        {
            await Application.Current.MainPage.Navigation.PushModalAsync(new PropertySelectPage(new PropertySelectPageViewModel(
                false,
                false,
                PropertySelectedAsync,
                PropertySelectBackTappedAsync)));
        }

        /// <summary>
        /// The chosen view model isn't used here: LoadAsync rereads the property through
        /// SelectedPropertyViewModel.
        /// </summary>
        async Task PropertySelectedAsync(PropertyViewModel vm)
        {
            await Application.Current.MainPage.Navigation.PopModalAsync();
            await WrapAsync(LoadAsync);
        }

        async Task PropertySelectBackTappedAsync()
        {
            await Application.Current.MainPage.Navigation.PopModalAsync();
        }

        async Task SelectServiceTypeAsync(ServiceTypeView serviceTypeView)
        {
            // A null choice, or a tap on the current service type, does nothing, so no reload is
            // made.
            if (serviceTypeView?.ServiceType == null || serviceTypeView.ServiceType == _serviceType)
            {
                return;
            }

            _serviceType = serviceTypeView.ServiceType;
            await BuildAndLoadUsageAsync();
        }

        async Task SelectUsageIntervalAsync(IntervalView intervalView)
        {
            // IntervalView carries only the label, so the interval is found by matching labels,
            // not keys.
            var interval = Intervals.FirstOrDefault(i => i.Label == intervalView?.Label);
            if (interval == null || interval.Key == _intervalKey)
            {
                return;
            }

            _intervalKey = interval.Key;
            await BuildAndLoadUsageAsync();
        }

        async Task WeatherOptionsPromptSubmitAsync()
        {
            // Only the first checked measure counts. With none checked, the prompt stays open and
            // nothing loads.
            var chosen = WeatherMeasureItemsSource?.FirstOrDefault(x => x.IsChecked);
            if (chosen == null)
            {
                return;
            }

            // The measure is kept before loading, because LoadUsageAsync fetches weather only once
            // a measure is set.
            await GlobalSettings.Instance.SetSelectedWeatherMeasureType(chosen.WeatherMeasureType);
            WeatherOptionsPromptIsVisible = false;
            await LoadUsageAsync();
        }

        /// <summary>
        /// Keeps the switch's state and shows or hides the weather; the first time it is turned on
        /// the weather options prompt asks which measure to show.
        /// </summary>
        async Task ShowWeatherChangedAsync(bool showWeather)
        {
            // A kept null differs from both true and false, so the first change on a fresh install
            // is always saved.
            if (GlobalSettings.Instance.ShowWeather == showWeather)
            {
                return;
            }

            await GlobalSettings.Instance.SetShowWeather(showWeather);
            ShowWeather = showWeather;
            // Turning weather on with no measure chosen opens the prompt and returns without
            // loading. WeatherOptionsPromptSubmitAsync loads once a measure is chosen.
            if (showWeather && GlobalSettings.Instance.SelectedWeatherMeasureType == null)
            {
                // Axes are fitted to the first view's weather. That view may have none yet, which
                // gives the default ranges in GetWeatherMeasureItems.
                WeatherMeasureItemsSource = new ObservableCollection<WeatherMeasureItemViewModel>(GetWeatherMeasureItems(UsageViews?.FirstOrDefault()));
                WeatherOptionsPromptIsVisible = true;
                return;
            }

            await LoadUsageAsync();
        }

        #endregion

        #region Updaters

        /// <summary>
        /// Loads the kept property, what usage it has, and the chart.
        /// </summary>
        async Task LoadAsync()
        {
            // A load that is already running wins; this call returns at once, without waiting for
            // it.
            if (_loading)
            {
                return;
            }

            try
            {
                _loading = true;

                await UtilityBannerVm.RefreshView();
                await SelectedPropertyViewModel.InitializeAsync(null);
                var property = SelectedPropertyViewModel.Property;
                // With no property, clearing _availableUsage leaves no service types. The rebuild
                // then leaves the interval unset, so LoadUsageAsync shows the no-usage prompt.
                if (property == null)
                {
                    _loadedPropertyId = null;
                    _availableUsage = null;
                    await BuildAndLoadUsageAsync();
                    return;
                }

                var properties = await _resourceApi.GetProperties();
                // The property selector is offered only when the user has more than one property.
                property.PropertySelectIsVisible = properties.Length > 1;
                await SelectedPropertyViewModel.RefreshView();

                var serviceTypes = (await _resourceApi.GetPropertyServiceTypes(property.Id)).HandleValue();
                var availableUsage = (await _resourceApi.GetPropertyAvailableUsage(property.Id)).HandleValue();
                // Only the property's own service types are offered.
                availableUsage.AvailableUsage = availableUsage.AvailableUsage?.Where(a => serviceTypes.Contains(a.ServiceType) && a.Options?.Any() == true).ToList() ?? new List<AvailableType>();

                _availableUsage = availableUsage;
                _loadedPropertyId = property.Id;

                // A widget's chart: its service type, usage type, interval and period.
                if (NavigationData is UsageNavigationProperties navigation)
                {
                    _serviceType = navigation.ServiceType;
                    _usageType = navigation.UsageType;
                    // The widget's interval may be a label (exact match) or a key (any case, e.g.
                    // "month" gives "Month"). An unmatched value keeps the current interval.
                    _intervalKey = Intervals.FirstOrDefault(i => string.Equals(i.Label, navigation.Interval) || string.Equals(i.Key, navigation.Interval, StringComparison.OrdinalIgnoreCase))?.Key ?? _intervalKey;
                    _chartViewStartDate = navigation.ChartViewStartDate;
                }
                // Cleared whatever its type, so a later load returns to the user's own choices.
                NavigationData = null;

                await BuildAndLoadUsageAsync();
            }
            finally
            {
                // Reset in finally, so a failed load doesn't block later ones.
                _loading = false;
            }
        }

        /// <summary>
        /// Offers the service types, usage types and intervals the property has (keeping each
        /// choice while it is offered, else the first), then loads the chart.
        /// </summary>
        async Task BuildAndLoadUsageAsync()
        {
            try
            {
                // Set before SelectedUsageType is assigned below; the setter sees it and doesn't
                // load again.
                _building = true;

                var available = _availableUsage?.AvailableUsage ?? new List<AvailableType>();
                if (!available.Any(a => a.ServiceType == _serviceType))
                {
                    // The current service type is kept while it is offered; otherwise the first
                    // offered one is used, or null when none is.
                    _serviceType = available.Select(a => (ServiceType?)a.ServiceType).FirstOrDefault();
                }
                AvailableServiceTypes = new ObservableCollection<ServiceTypeView>(available.Select(a => new ServiceTypeView
                {
                    ServiceType = a.ServiceType,
                    IconCode = typeof(ServiceType).GetField(a.ServiceType.ToString())?.GetCustomAttribute<FontAwesomeIconAttribute>()?.IconCode ?? a.ServiceType.ToString(),
                    Selected = a.ServiceType == _serviceType,
                }));

                var options = available.FirstOrDefault(a => a.ServiceType == _serviceType)?.Options ?? new List<UsageTypeOption>();
                // Usage types follow the order of the options, with duplicates removed, since one
                // type can have options for several intervals.
                var usageTypes = options.Select(o => o.UsageType).Distinct().ToList();
                if (_usageType == null || !usageTypes.Contains(_usageType.Value))
                {
                    _usageType = usageTypes.Select(u => (UsageType?)u).FirstOrDefault();
                }
                // The picker's list is replaced only when it changes, so a choice in it stays.
                if (AvailableUsageTypes == null || !AvailableUsageTypes.Select(u => u.UsageType).SequenceEqual(usageTypes))
                {
                    AvailableUsageTypes = new ObservableCollection<UsageTypeDisplay>(usageTypes.Select(u => new UsageTypeDisplay { UsageType = u, Name = u.GetName() }));
                }
                // Null when no usage type is offered.
                SelectedUsageType = AvailableUsageTypes.FirstOrDefault(u => u.UsageType == _usageType);

                // Only intervals whose point size has an option for the chosen usage type are
                // offered, in the order of Intervals.
                var intervals = Intervals.Where(i => options.Any(o => o.UsageType == _usageType && o.UsageInterval == i.Points)).ToList();
                if (!intervals.Any(i => i.Key == _intervalKey))
                {
                    // Falls back to the first offered interval, or null when none is; a null key
                    // makes LoadUsageAsync show the no-usage prompt.
                    _intervalKey = intervals.FirstOrDefault()?.Key;
                }
                AvailableUsageInterval = new ObservableCollection<IntervalView>(intervals.Select(i => new IntervalView { Label = i.Label, IsSelected = i.Key == _intervalKey }));
            }
            finally
            {
                _building = false;
            }

            // Runs after the finally block, so a selection change during this load is handled
            // normally.
            await LoadUsageAsync();
        }

        /// <summary>
        /// Loads the meters' usage of the shown period and the periods before it, in one request.
        /// </summary>
        async Task LoadUsageAsync()
        {
            var interval = Intervals.FirstOrDefault(i => i.Key == _intervalKey);
            // The option must match the service type, the usage type and the interval's point
            // size; it supplies the date range usage exists for.
            var option = _availableUsage?.AvailableUsage?.FirstOrDefault(a => a.ServiceType == _serviceType)?.Options
                ?.FirstOrDefault(o => o.UsageType == _usageType && o.UsageInterval == interval?.Points);
            var property = SelectedPropertyViewModel.Property;
            if (interval == null || option == null || property == null)
            {
                ShowNoUsage();
                return;
            }

            // The period that holds the asked start date, else the newest one.
            var anchor = _chartViewStartDate != null && _chartViewStartDate >= PeriodStart(interval.Key, option.Start) && _chartViewStartDate <= option.End
                ? _chartViewStartDate.Value
                : option.End;
            // Cleared at once, so later loads, such as an interval change, go back to the newest
            // period.
            _chartViewStartDate = null;

            // starts[0] is the shown period, followed by five earlier ones, newest to oldest. For
            // Month with the anchor in month M, they are the first days of M down to M−5.
            var starts = new List<DateTime> { PeriodStart(interval.Key, anchor) };
            for (int i = 0; i < PreviousPeriods; i++)
            {
                starts.Add(AddPeriods(interval.Key, starts[i], -1));
            }

            // A single request covers all six periods. It runs from the oldest start to the day
            // before the period after the shown one; for Month, that is the last day of M.
            var usage = (await _resourceApi.GetPropertyUsageByMeter(property.Id, _serviceType.Value, _usageType.Value, interval.Points,
                starts.Last(), AddPeriods(interval.Key, starts[0], 1).AddDays(-1))).HandleValue();

            // Oldest first, each view linked to the one before it; the chain stops at a period
            // with no reads.
            UsageView view = null;
            // Runs oldest to newest so each view can link to the one before it through Previous.
            foreach (var start in Enumerable.Reverse(starts))
            {
                // The end is exclusive: the next period's start.
                var end = AddPeriods(interval.Key, start, 1);
                var dictionary = new Dictionary<string, List<ELLEDEX.Shared.DataModel.Models.Usage.Usage>>();
                foreach (var series in usage.UsageSeries ?? new List<UsageSeries>())
                {
                    // Reads are kept in date order within [start, end). A meter with no reads in
                    // the period is left out.
                    var reads = series.Usage?.Where(u => u.ReadDate >= start && u.ReadDate < end).OrderBy(u => u.ReadDate).ToList();
                    if (reads?.Any() == true)
                    {
                        dictionary[series.MeterKey] = reads;
                    }
                }

                // An empty period breaks the chain, so later views link back only as far as that
                // gap. An empty newest period leaves view null.
                if (dictionary.Count == 0)
                {
                    view = null;
                    continue;
                }

                // The label is formatted from the interval's Label, so Billing shares the year
                // format.
                view = new UsageView
                {
                    Label = UsageFunction.LabelFormatter(interval.Label)(start),
                    ChartViewStartDate = start,
                    Interval = interval.Key,
                    SelectedInterval = interval.Label,
                    SelectedUsageInterval = interval.Points,
                    UsageType = _usageType.Value,
                    ServiceType = _serviceType.Value,
                    UsageDictionary = dictionary,
                    Previous = view,
                };
            }

            if (view == null)
            {
                ShowNoUsage();
                return;
            }

            // The open period's points still to come, so the chart spans the whole period.
            foreach (var reads in view.UsageDictionary.Values)
            {
                var last = reads.Last();
                for (var at = NextPoint(interval.Points, last.ReadDate); at != null && at < AddPeriods(interval.Key, starts[0], 1); at = NextPoint(interval.Points, at.Value))
                {
                    // The gap-fill reads copy the meter's id and number but no usage value.
                    reads.Add(new ELLEDEX.Shared.DataModel.Models.Usage.Usage { MeterId = last.MeterId, MeterNumber = last.MeterNumber, ReadDate = at.Value, IsGapFill = true });
                }
            }

            // Runs after the padding, on every view in the chain, newest first.
            for (var v = view; v != null; v = v.Previous)
            {
                v.SetHighlights();
            }

            // Weather is fetched only with the switch on and a measure chosen, and only for the
            // shown period's dates. Earlier views get none.
            if (GlobalSettings.Instance.ShowWeather == true && GlobalSettings.Instance.SelectedWeatherMeasureType != null)
            {
                var weather = await _resourceApi.GetWeather(property.AccountServiceLocationId, starts[0], AddPeriods(interval.Key, starts[0], 1).AddDays(-1));
                // OfType drops null entries; a null response gives an empty list.
                view.Weather = weather?.Weather?.OfType<ELLEDEX.Shared.DataModel.Models.Weather>().ToList() ?? new List<ELLEDEX.Shared.DataModel.Models.Weather>();
            }

            ErrorPromptIsVisible = false;
            WeatherSwitchIsVisible = true;
            // The carousel holds only the newest view; earlier periods are reached through its
            // Previous chain.
            UsageViews = new ObservableCollection<UsageView> { view };
        }

        void ShowNoUsage()
        {
            UsageViews = new ObservableCollection<UsageView>();
            WeatherSwitchIsVisible = false;
            ErrorPromptText = Resource.Mobile_UsagePageViewModel_UsageDataNotAvailable;
            ErrorPromptIsVisible = true;
        }

        /// <summary>
        /// Week starts on the Sunday that UsageHighlight.Sunday gives. Billing and Year both start
        /// on 1 January, since any other key falls to the default.
        /// </summary>
        static DateTime PeriodStart(string intervalKey, DateTime at)
        {
            switch (intervalKey)
            {
                case "Day":
                    return at.Date;
                case "Week":
                    return UsageHighlight.Sunday(at.Date);
                case "Month":
                    return new DateTime(at.Year, at.Month, 1);
                default:
                    return new DateTime(at.Year, 1, 1);
            }
        }

        /// <summary>
        /// Billing and Year both step by whole years, matching PeriodStart's default.
        /// </summary>
        static DateTime AddPeriods(string intervalKey, DateTime start, int count)
        {
            switch (intervalKey)
            {
                case "Day":
                    return start.AddDays(count);
                case "Week":
                    return start.AddDays(7 * count);
                case "Month":
                    return start.AddMonths(count);
                default:
                    return start.AddYears(count);
            }
        }

        /// <summary>
        /// The next point after a read; bill periods have no fixed length (null).
        /// </summary>
        static DateTime? NextPoint(UsageInterval points, DateTime at)
        {
            // Monthly steps by calendar months. Billing falls to the default, which stops the
            // padding loop at once.
            switch (points)
            {
                case UsageInterval.Hourly:
                    return at.AddHours(1);
                case UsageInterval.Daily:
                    return at.AddDays(1);
                case UsageInterval.Monthly:
                    return at.AddMonths(1);
                default:
                    return null;
            }
        }

        #endregion

        #region Weather

        /// <summary>
        /// The weather measures the chart can show, their axes fitted to the view's weather.
        /// </summary>
        public static List<WeatherMeasureItemViewModel> GetWeatherMeasureItems(UsageView usageView)
        {
            var weather = usageView?.Weather ?? new List<ELLEDEX.Shared.DataModel.Models.Weather>();
            var selected = GlobalSettings.Instance.SelectedWeatherMeasureType;

            // The axis is snapped to multiples of interval, with headroom above. For example,
            // temperatures 12 to 37 with interval 10 give 10 to 40. With no values, it runs from 0
            // to five intervals, e.g. humidity 0 to 100.
            WeatherMeasureItemViewModel Item(WeatherMeasureType type, string name, string path, Func<ELLEDEX.Shared.DataModel.Models.Weather, double?> value, Color color, double interval, string labelFormat, string tapFormat, string descriptor)
            {
                var values = weather.Select(value).Where(v => v != null).Select(v => v.Value).ToList();
                return new WeatherMeasureItemViewModel
                {
                    WeatherMeasureType = type,
                    DisplayName = name,
                    IsChecked = selected == type,
                    YBindingPath = path,
                    Color = color,
                    YAxisName = path,
                    YAxisInterval = interval,
                    YAxisLabelFormat = labelFormat,
                    YAxisMinimum = values.Any() ? Math.Floor(values.Min() / interval) * interval : 0,
                    YAxisMaximum = values.Any() ? (Math.Floor(values.Max() / interval) + 1) * interval : interval * 5,
                    TapPromptBindingPath = path,
                    TapPromptBindingFormat = tapFormat,
                    TapPromptDescriptorText = descriptor,
                };
            }

            // Four measures, in this order; the one matching the kept selection is checked.
            return new List<WeatherMeasureItemViewModel>
            {
                Item(WeatherMeasureType.Temperature, Resource.Mobile_UsagePageViewModel_WeatherMeasure_AverageTemperature, nameof(ELLEDEX.Shared.DataModel.Models.Weather.Temperature), w => w.Temperature, Color.OrangeRed, 10, "0°", "{0:0.#}°", Resource.Mobile_UsagePageViewModel_WeatherMeasure_AverageTemp),
                Item(WeatherMeasureType.Humidity, Resource.Mobile_UsagePageViewModel_WeatherMeasure_Humidity, nameof(ELLEDEX.Shared.DataModel.Models.Weather.Humidity), w => w.Humidity, Color.SteelBlue, 20, "0'%'", "{0}%", Resource.Mobile_UsagePageViewModel_WeatherMeasure_HumidityAbbrev),
                Item(WeatherMeasureType.Precipitation, Resource.Mobile_UsagePageViewModel_WeatherMeasure_Precipitation, nameof(ELLEDEX.Shared.DataModel.Models.Weather.PrecipitationOneHour), w => w.PrecipitationOneHour, Color.DodgerBlue, 0.5, "0.0", "{0:0.00}", Resource.Mobile_UsagePageViewModel_WeatherMeasure_PrecipAbbrev),
                Item(WeatherMeasureType.SolarRadiation, Resource.Mobile_UsagePageViewModel_WeatherMeasure_SolarRadiation, nameof(ELLEDEX.Shared.DataModel.Models.Weather.SolarRadiation), w => w.SolarRadiation, Color.Gold, 200, "0", "{0:0}", Resource.Mobile_UsagePageViewModel_WeatherMeasure_SolarRadiation),
            };
        }

        /// <summary>
        /// The weather switch's state: SetValue keeps it and shows or hides the weather.
        /// </summary>
        public class WeatherSwitchValue
        {
            readonly UsagePageViewModel _viewModel;

            public WeatherSwitchValue(UsagePageViewModel viewModel)
            {
                _viewModel = viewModel;
            }

            /// <summary>
            /// async void, because the page calls it as a plain handler. WrapAsync runs the change
            /// through the view model's usual wrapper.
            /// </summary>
            public async void SetValue(bool showWeather)
            {
                await _viewModel.WrapAsync(() => _viewModel.ShowWeatherChangedAsync(showWeather));
            }
        }

        #endregion

        /// <summary>
        /// Texts of the usage page's periods.
        /// </summary>
        public static class UsageFunction
        {
            /// <summary>
            /// The label of the period that holds a date, for the chart's interval: the day, the
            /// week (from its Sunday), the month, or the year (billing and year).
            /// </summary>
            public static Func<DateTime, string> LabelFormatter(string selectedInterval)
            {
                // The interval is compared against the resource labels, not the keys. Any other
                // label, including Billing and Year, formats as the four-digit year.
                if (selectedInterval == Resource.Mobile_UsagePageViewModel_UsagePageIntervalDay)
                    return d => d.ToString("dddd, MMMM dd");
                // The week is named by its Sunday, so any date in it gives the same label.
                if (selectedInterval == Resource.Mobile_UsagePageViewModel_UsagePageIntervalWeek)
                    return d => $"{Resource.Mobile_UsagePageViewModel_WeekOf} {UsageHighlight.Sunday(d):MMMM dd}";
                if (selectedInterval == Resource.Mobile_UsagePageViewModel_UsagePageIntervalMonth)
                    return d => d.ToString("MMMM yyyy");
                return d => d.ToString("yyyy");
            }
        }
    }
}
