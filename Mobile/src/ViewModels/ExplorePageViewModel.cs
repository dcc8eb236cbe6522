/*
 * Fills the explore tab for the kept property. RefreshPage loads the service types and widget
 * models from ResourceAPI, and BuildServiceTypes and BuildWidgetLists then sort the models into
 * the featured, pinned and per-service collections. Pins are stored in
 * GlobalSettings.Instance.PinnedWidgets, keyed by utility and property with a SortOrder. The pin,
 * unpin and drop commands read them with PinnedForProperty, change the list, write it back with
 * SavePinnedAsync and rebuild the collections. Widget taps go to the browser or to a tab of the
 * MasterPageDetail found above the current page. _loadedPropertyId decides when appearing reloads,
 * and _refreshing stops loads from overlapping.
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
using Mobile.Helpers;
using Mobile.Models.Contracts.Widget;
using Mobile.Models.Usage;
using Mobile.Models.Widget;
using Mobile.Services;
using Mobile.ViewModels.Base;
using Mobile.ViewModels.Controls;
using Mobile.Views;
using Xamarin.Essentials;
using Xamarin.Forms;
using Application = Xamarin.Forms.Application;

namespace Mobile.ViewModels
{
    /// <summary>
    /// The explore tab: the kept property, and its widgets in three groups: the utility's featured
    /// widgets, the user's pinned widgets ("My Collection", in the order the user gave them) and the
    /// other widgets of the chosen service type. Each widget view loads its own figures; this view
    /// model decides which widgets show where and handles their taps, pins and drags.
    /// </summary>
    public class ExplorePageViewModel : ViewModelBase
    {
        readonly ResourceAPI _resourceApi;

        /// <summary>
        /// The widgets the server offers for the loaded property, all service types.
        /// </summary>
        List<ExplorePageWidget> _widgetModels = new List<ExplorePageWidget>();

        /// <summary>
        /// The property the widgets were loaded for; another kept property reloads them on appearing.
        /// </summary>
        int? _loadedPropertyId;

        /// <summary>
        /// The service type whose non-featured widgets are listed. RefreshPage keeps it while the
        /// property still offers it and otherwise picks the first type.
        /// </summary>
        ServiceType? _selectedServiceType;

        /// <summary>
        /// Set when a drag starts, and read and cleared by the drop.
        /// </summary>
        IWidget _draggedWidget;

        /// <summary>
        /// While true, a second RefreshPage returns at once instead of waiting, and the finally
        /// block in RefreshPage clears it.
        /// </summary>
        bool _refreshing;

        public ExplorePageViewModel()
        {
            // The client keeps the token read here.
            _resourceApi = new ResourceAPI(GlobalSettings.Instance.UserToken);
            UtilityBannerVm = new UtilityBannerViewModel();
            // A tap on the property card calls PropertyTappedAsync with the card's view model.
            SelectedPropertyViewModel = new PropertyViewModel(PropertyTappedAsync);
            RefreshViewIsEnabled = true;
        }

        #region Properties

        public UtilityBannerViewModel UtilityBannerVm { get; set; }

        public PropertyViewModel SelectedPropertyViewModel { get => Get<PropertyViewModel>(); set => Set(value); }

        public bool RefreshViewIsEnabled { get => Get(false); set => Set(value); }

        /// <summary>
        /// This class only clears the flag, after a pull-to-refresh finishes or fails.
        /// </summary>
        public bool RefreshViewIsRefreshing { get => Get(false); set => Set(value); }

        public ObservableCollection<ExplorePageWidget> FeaturedWidgets { get => Get<ObservableCollection<ExplorePageWidget>>(); set => Set(value); }

        public ObservableCollection<ExplorePageWidget> PinnedWidgets { get => Get<ObservableCollection<ExplorePageWidget>>(); set => Set(value); }

        public ObservableCollection<ExplorePageWidget> Widgets { get => Get<ObservableCollection<ExplorePageWidget>>(); set => Set(value); }

        public ObservableCollection<ServiceTypeView> AvailableServiceTypes { get => Get<ObservableCollection<ServiceTypeView>>(); set => Set(value); }

        public bool FeaturedIsVisible { get => Get(false); set => Set(value); }

        /// <summary>
        /// Shown whenever any widget is offered, even when nothing is pinned yet.
        /// </summary>
        public bool MyCollectionLabelIsVisible { get => Get(false); set => Set(value); }

        public bool PinnedWidgetsVisible { get => Get(false); set => Set(value); }

        public bool AvailableWidgetsLabelIsVisible { get => Get(false); set => Set(value); }

        public bool ServiceTypeContainerIsVisible { get => Get(false); set => Set(value); }

        #endregion

        #region Commands

        /// <summary>
        /// Each command is built anew whenever its property is read.
        /// </summary>
        public ICommand RefreshViewCommand => new Command(async () => await RefreshViewCommandAsync());

        public ICommand SelectServiceTypeCommand => new Command<ServiceTypeView>(async x => await SelectServiceTypeAsync(x));

        public ICommand WidgetTappedCommand => new Command<IWidget>(async x => await WidgetTappedAsync(x));

        public ICommand WidgetPinnedCommand => new Command<IWidget>(async x => await WidgetPinnedAsync(x));

        public ICommand WidgetUnPinnedCommand => new Command<IWidget>(async x => await WidgetUnPinnedAsync(x));

        /// <summary>
        /// Only remembers the widget; the drop command does all the work.
        /// </summary>
        public ICommand WidgetDragStartingCommand => new Command<IWidget>(x => _draggedWidget = x);

        public ICommand WidgetDropCommand => new Command<IWidget>(async x => await WidgetDropAsync(x));

        /// <summary>
        /// The widget parameter is ignored, and the billing tab opens regardless.
        /// </summary>
        public ICommand ViewPayBillTappedCommand => new Command<IWidget>(async x => await ViewPayBillAsync());

        /// <summary>
        /// Runs the same full refresh as pull-to-refresh.
        /// </summary>
        public ICommand UpdateFeaturedItems_OnItemTappedCommand => new Command(async () => await RefreshViewCommandAsync());

        #endregion

        #region Executors

        /// <summary>
        /// Async void event handler: every failure is shown as an alert.
        /// </summary>
        protected override async void OnAppearing(object sender, EventArgs e)
        {
            try
            {
                IsBusy = true;
                // Loads once, and again whenever another page has changed the kept property.
                if (_loadedPropertyId == null || _loadedPropertyId != GlobalSettings.Instance.SelectedProperty?.Id)
                {
                    await RefreshPage();
                }
            }
            catch (Exception ex)
            {
                await DisplayAlert(ex);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Sets no busy flag. When a refresh is already running, RefreshPage returns at once and
        /// the indicator is still cleared.
        /// </summary>
        async Task RefreshViewCommandAsync()
        {
            try
            {
                await RefreshPage();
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

        /// <summary>
        /// The property card opens the property list; a choice keeps that property and reloads the
        /// widgets for it.
        /// </summary>
        async Task PropertyTappedAsync(PropertyViewModel vm)
        {
            // The two flags are passed as they stand; selecting a property pops the modal and
            // reloads, and Back only pops it.
            await Application.Current.MainPage.Navigation.PushModalAsync(new PropertySelectPage(new PropertySelectPageViewModel(
                false,
                false,
                PropertySelectedAsync,
                PropertySelectBackTappedAsync)));
        }

        async Task PropertySelectedAsync(PropertyViewModel vm)
        {
            try
            {
                IsBusy = true;
                // The vm argument is not read; RefreshPage picks up the kept property through
                // SelectedPropertyViewModel.InitializeAsync.
                await Application.Current.MainPage.Navigation.PopModalAsync();
                await RefreshPage();
            }
            catch (Exception ex)
            {
                await DisplayAlert(ex);
            }
            finally
            {
                IsBusy = false;
            }
        }

        async Task PropertySelectBackTappedAsync()
        {
            await Application.Current.MainPage.Navigation.PopModalAsync();
        }

        async Task SelectServiceTypeAsync(ServiceTypeView serviceTypeView)
        {
            if (serviceTypeView?.ServiceType == null)
            {
                return;
            }

            _selectedServiceType = serviceTypeView.ServiceType;
            // The chips are rebuilt from the types present in the loaded models rather than from
            // the server's type list. For example, if the server lists Electric and Water but only
            // Electric has widgets, choosing a type leaves only the Electric chip.
            BuildServiceTypes(_widgetModels.Select(w => w.ServiceType).Distinct().ToList());
            BuildWidgetLists();
            // The method has no real await; this only satisfies the async signature.
            await Task.CompletedTask;
        }

        /// <summary>
        /// A custom widget opens its page in the browser, the balance opens the billing tab, and a
        /// usage widget opens the usage tab at the chart it summarises.
        /// </summary>
        async Task WidgetTappedAsync(IWidget widget)
        {
            try
            {
                // Cases are tried in order, and a widget that matches none of them is ignored.
                switch (widget)
                {
                    case null:
                        return;
                    case CustomWidget custom:
                        // A blank URL does nothing.
                        if (!string.IsNullOrWhiteSpace(custom.MobileWidgetUrl))
                        {
                            await Browser.OpenAsync(custom.MobileWidgetUrl, BrowserHelper.DefaultBrowserLaunchOptions());
                        }
                        return;
                    case PayBillBalanceWidget _:
                        await ViewPayBillAsync();
                        return;
                    case AbstractWidget usage when usage.UsageNavigationProperties != null:
                        // Nothing happens when the page is not hosted under MasterPageDetail.
                        FindMainPage()?.SwitchToUsageTab(usage.UsageNavigationProperties);
                        return;
                }
            }
            catch (Exception ex)
            {
                await DisplayAlert(ex);
            }
        }

        async Task ViewPayBillAsync()
        {
            var mainPage = FindMainPage();
            // The tab is found by comparing its title with the localized Billing text, so if no
            // title matches, nothing changes.
            var billingTab = mainPage?.Children.FirstOrDefault(c => c.Title == Resource.Mobile_MasterPageDetail_Billing);
            if (billingTab != null)
            {
                mainPage.CurrentPage = billingTab;
            }
            await Task.CompletedTask;
        }

        /// <summary>
        /// A newly pinned widget goes to the front of the collection.
        /// </summary>
        async Task WidgetPinnedAsync(IWidget widget)
        {
            try
            {
                var model = FindModel(widget);
                var property = GlobalSettings.Instance.SelectedProperty;
                if (model == null || property == null)
                {
                    return;
                }

                var pinned = PinnedForProperty(property.Id);
                // A widget that is already pinned is not inserted twice, but the list is still
                // saved and rebuilt.
                if (!pinned.Any(p => Matches(model, p)))
                {
                    // SavePinnedAsync then renumbers the list, so [X(0), Y(1)] becomes [new(0),
                    // X(1), Y(2)]. A missing utility is stored as 0, which matches
                    // PinnedForProperty.
                    pinned.Insert(0, new PinnedWidget
                    {
                        ServiceType = model.ServiceType,
                        WidgetType = model.WidgetType,
                        WidgetContentId = model.WidgetContentId,
                        SelectedPropertyId = property.Id,
                        UtilityId = GlobalSettings.Instance.Utility?.Id ?? 0,
                    });
                }
                await SavePinnedAsync(property.Id, pinned);
                BuildWidgetLists();
            }
            catch (Exception ex)
            {
                await DisplayAlert(ex);
            }
        }

        async Task WidgetUnPinnedAsync(IWidget widget)
        {
            try
            {
                var model = FindModel(widget);
                var property = GlobalSettings.Instance.SelectedProperty;
                if (model == null || property == null)
                {
                    return;
                }

                var pinned = PinnedForProperty(property.Id);
                // Removes every pin that matches, including duplicates.
                pinned.RemoveAll(p => Matches(model, p));
                await SavePinnedAsync(property.Id, pinned);
                BuildWidgetLists();
            }
            catch (Exception ex)
            {
                await DisplayAlert(ex);
            }
        }

        /// <summary>
        /// A pinned widget dropped on another pinned widget takes its place in the collection.
        /// </summary>
        async Task WidgetDropAsync(IWidget target)
        {
            try
            {
                var dragged = FindModel(_draggedWidget);
                var onto = FindModel(target);
                // Cleared before the checks, so a drop that is ignored does not leave a stale drag
                // for the next one.
                _draggedWidget = null;
                var property = GlobalSettings.Instance.SelectedProperty;
                if (dragged == null || onto == null || dragged == onto || property == null)
                {
                    return;
                }

                var pinned = PinnedForProperty(property.Id);
                var from = pinned.FindIndex(p => Matches(dragged, p));
                var to = pinned.FindIndex(p => Matches(onto, p));
                // Both widgets must be pinned, so a drop onto an unpinned widget is ignored.
                if (from < 0 || to < 0)
                {
                    return;
                }

                // Removal comes first, and the item is then inserted at the target's original
                // index. For [A,B,C], dragging A onto C gives from 0 and to 2, so [B,C] becomes
                // [B,C,A]; dragging C onto A gives [C,A,B].
                var item = pinned[from];
                pinned.RemoveAt(from);
                pinned.Insert(to, item);
                await SavePinnedAsync(property.Id, pinned);
                BuildWidgetLists();
            }
            catch (Exception ex)
            {
                await DisplayAlert(ex);
            }
        }

        #endregion

        #region Updaters

        async Task RefreshPage()
        {
            if (_refreshing)
            {
                return;
            }

            try
            {
                _refreshing = true;

                // The banner is refreshed before the property and widgets.
                await UtilityBannerVm.RefreshView();

                // Keeps the property chosen last by this user at this utility, else the first one.
                await SelectedPropertyViewModel.InitializeAsync(null);
                var property = SelectedPropertyViewModel.Property;
                // With no property, everything is emptied, and the null _loadedPropertyId makes
                // the next OnAppearing try again.
                if (property == null)
                {
                    _loadedPropertyId = null;
                    _widgetModels = new List<ExplorePageWidget>();
                    BuildServiceTypes(new List<ServiceType>());
                    BuildWidgetLists();
                    return;
                }

                // The card offers the property list when there is more than one property.
                var properties = await _resourceApi.GetProperties();
                // properties.Length > 1 controls whether the card offers the property list.
                property.PropertySelectIsVisible = properties.Length > 1;
                await SelectedPropertyViewModel.RefreshView();

                var serviceTypes = (await _resourceApi.GetPropertyServiceTypes(property.Id)).HandleValue();
                // The widget models are requested only for the service types returned just before.
                var models = (await _resourceApi.GetWidgetModels(property.Id, serviceTypes)).HandleValue();

                // Set only after both loads succeed, so a failed load leaves the previous id in
                // place.
                _loadedPropertyId = property.Id;
                _widgetModels = models;
                if (_selectedServiceType == null || !serviceTypes.Contains(_selectedServiceType.Value))
                {
                    // The cast to nullable makes an empty type list give null rather than the
                    // enum's default value.
                    _selectedServiceType = serviceTypes.Cast<ServiceType?>().FirstOrDefault();
                }
                BuildServiceTypes(serviceTypes);
                BuildWidgetLists();

                if (_widgetModels.Count == 0)
                {
                    // Shown after the lists are built, so an empty page is still laid out.
                    await DisplayAlert(Resource.Mobile_ExplorePageViewModel_ExplorePageLoadProblem, Resource.Mobile_ExplorePageViewModel_ExplorePageLoadProblemDetails, Resource.Global_Button_OK_Uppercase);
                }
            }
            finally
            {
                // Cleared even when a load throws, so later refreshes are not blocked.
                _refreshing = false;
            }
        }

        void BuildServiceTypes(List<ServiceType> serviceTypes)
        {
            // The icon comes from FontAwesomeIconAttribute on the enum field, and the type's name
            // is used when the field has no attribute.
            AvailableServiceTypes = new ObservableCollection<ServiceTypeView>(serviceTypes.Select(st => new ServiceTypeView
            {
                ServiceType = st,
                IconCode = typeof(ServiceType).GetField(st.ToString())?.GetCustomAttribute<FontAwesomeIconAttribute>()?.IconCode ?? st.ToString(),
                Selected = st == _selectedServiceType,
            }));
            // Choosing makes sense only between two or more services.
            ServiceTypeContainerIsVisible = AvailableServiceTypes.Count > 1;
        }

        /// <summary>
        /// Pinned widgets show in the collection (in their kept order) and nowhere else; featured
        /// widgets show in the featured row; the rest show under the chosen service type.
        /// </summary>
        void BuildWidgetLists()
        {
            // Keeps the pin order. Pins with no offered widget are skipped for display but remain
            // in settings, and Distinct drops a repeat when two pins match the same model.
            var pinnedModels = _loadedPropertyId == null
                ? new List<ExplorePageWidget>()
                : PinnedForProperty(_loadedPropertyId.Value)
                    .Select(p => _widgetModels.FirstOrDefault(m => Matches(m, p)))
                    .Where(m => m != null)
                    .Distinct()
                    .ToList();

            foreach (var model in _widgetModels)
            {
                // Sets the flag on the shared model objects, which the featured and service
                // filters below rely on.
                model.IsPinned = pinnedModels.Contains(model);
            }

            // New collections, so the pages rebuild each widget view with its pin state.
            PinnedWidgets = new ObservableCollection<ExplorePageWidget>(pinnedModels);
            // A featured widget that is pinned appears only in the collection.
            FeaturedWidgets = new ObservableCollection<ExplorePageWidget>(_widgetModels.Where(m => m.IsFeatured && !m.IsPinned));
            // Only widgets of the chosen service type are listed here.
            Widgets = new ObservableCollection<ExplorePageWidget>(_widgetModels.Where(m => !m.IsFeatured && !m.IsPinned && m.ServiceType == _selectedServiceType));

            FeaturedIsVisible = FeaturedWidgets.Count > 0;
            PinnedWidgetsVisible = PinnedWidgets.Count > 0;
            MyCollectionLabelIsVisible = _widgetModels.Count > 0;
            AvailableWidgetsLabelIsVisible = Widgets.Count > 0;
        }

        /// <summary>
        /// This property's pinned widgets at the current utility, in their kept order.
        /// </summary>
        static List<PinnedWidget> PinnedForProperty(int propertyId)
        {
            // A missing utility is treated as id 0, in the same way as in SavePinnedAsync and
            // WidgetPinnedAsync.
            var utilityId = GlobalSettings.Instance.Utility?.Id ?? 0;
            return (GlobalSettings.Instance.PinnedWidgets ?? new List<PinnedWidget>())
                .Where(p => p.UtilityId == utilityId && p.SelectedPropertyId == propertyId)
                .OrderBy(p => p.SortOrder)
                .ToList();
        }

        /// <summary>
        /// Keeps the given order for this property (renumbered from 0) beside the pins of other
        /// properties and utilities.
        /// </summary>
        static async Task SavePinnedAsync(int propertyId, List<PinnedWidget> pinned)
        {
            var utilityId = GlobalSettings.Instance.Utility?.Id ?? 0;
            // Renumbers from 0 to n−1 in list order, so earlier orders with gaps or ties are
            // normalised.
            for (int i = 0; i < pinned.Count; i++)
            {
                pinned[i].SortOrder = i;
            }

            // This property's pins at this utility are replaced wholesale, while every other pin
            // is kept as it is and saved ahead of them.
            var others = (GlobalSettings.Instance.PinnedWidgets ?? new List<PinnedWidget>())
                .Where(p => !(p.UtilityId == utilityId && p.SelectedPropertyId == propertyId));
            await GlobalSettings.Instance.SetPinnedWidgets(others.Concat(pinned).ToList());
        }

        /// <summary>
        /// A pin is identified by the triple of widget type, service type and content id.
        /// </summary>
        static bool Matches(ExplorePageWidget model, PinnedWidget pinned) =>
            model.WidgetType == pinned.WidgetType && model.ServiceType == pinned.ServiceType && model.WidgetContentId == pinned.WidgetContentId;

        /// <summary>
        /// The widget views hand back the widget they loaded; this finds the offered widget it belongs to.
        /// </summary>
        ExplorePageWidget FindModel(IWidget widget)
        {
            if (widget == null)
            {
                return null;
            }

            // The first search matches the loaded widget instance by reference, and the fallback
            // matches the same identity triple taken from the widget's own fields.
            return _widgetModels.FirstOrDefault(m => m.LoadedWidget == widget)
                ?? _widgetModels.FirstOrDefault(m => m.WidgetType == widget.WidgetType && m.ServiceType == widget.SelectedServiceType && m.WidgetContentId == widget.WidgetContentId);
        }

        MasterPageDetail FindMainPage()
        {
            // Walks up the Parent chain from CurrentPage and returns null when no MasterPageDetail
            // is found.
            Element element = CurrentPage;
            while (element != null && !(element is MasterPageDetail))
            {
                element = element.Parent;
            }
            return element as MasterPageDetail;
        }

        #endregion
    }
}
