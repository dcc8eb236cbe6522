/*
 * View model for a property-picker page. Showing the page or pulling to refresh loads properties
 * through ResourceAPI, can put a synthetic "all properties" entry first or keep only default ones,
 * wraps each property in a PropertyViewModel and publishes the list. Tapping an item saves it as
 * the selected property in GlobalSettings, except for the synthetic entry, and then passes it to
 * the caller's itemSelected callback. Back taps go to backTapped, and OnAppearing and the command
 * handlers show caught exceptions through DisplayAlert.
 */
using Mobile.ViewModels.Base;
using Mobile.ViewModels.Controls;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using Mobile.Extensions;
using Mobile.Services;
using Mobile.Models;

namespace Mobile.ViewModels
{
    public class PropertySelectPageViewModel : ViewModelBase
    {
        #region Variables
            private readonly ResourceAPI _resourceApi;
            /// <summary>
            /// Re-entry guard for PropertyTappedAsync, so a second tap while the first is still
            /// awaiting is ignored; it is cleared on both the success and the exception path.
            /// </summary>
            bool _propertySelectPageLoading { get; set; }
            public ObservableCollection<PropertyViewModel> PropertyViewModels { get => Get<ObservableCollection<PropertyViewModel>>(); set => Set(value); }
            public bool RefreshViewIsRefreshing { get => Get(false); set => Set(value); }
            /// <summary>
            /// A new Command is built each time this property is read; the pull-to-refresh spinner
            /// is cleared by RefreshViewCommandAsync, not here.
            /// </summary>
            public ICommand RefreshViewCommand => new Command(async (item) => await RefreshViewCommandAsync());
            public ICommand BackButtonCommand => new Command(async (item) => await BackButtonCommandAsync());
            private bool _alreadyRun = false;
            private bool _showAllPropertiesOption = false;
            private bool _showOnlyDefaultMeterGroups = false;
            Func<PropertyViewModel, Task> _itemSelected = null;
            Func<Task> _backTapped = null;
            #endregion Variables

        #region ConstructorDestructor
        /// <summary>
        /// With ShowAllPropertiesOption the synthetic entry is added when more than one property is
        /// returned, and with ShowOnlyDefaultMeterGroups only IsDefault properties are kept; either
        /// callback may be null, and then that step is skipped.
        /// </summary>
        public PropertySelectPageViewModel(bool ShowAllPropertiesOption = false, bool ShowOnlyDefaultMeterGroups = false, Func<PropertyViewModel, Task> itemSelected = null, Func<Task> backTapped = null)
        {
            // The client is created once, with the token held in GlobalSettings at construction
            // time, and is reused for every later load and tap.
            _resourceApi = new ResourceAPI(GlobalSettings.Instance.UserToken);
            _showAllPropertiesOption = ShowAllPropertiesOption;
            _showOnlyDefaultMeterGroups = ShowOnlyDefaultMeterGroups;
            _itemSelected = itemSelected;
            _backTapped = backTapped;
        }
            #endregion ConstructorDestructor

        #region Methods
            protected override async void OnAppearing(object sender, EventArgs e)
            {
                try
                {
                    IsBusy = true;
                    var resourceApi = new ResourceAPI(GlobalSettings.Instance.UserToken);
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
            /// <summary>
            /// RefreshViewIsRefreshing is reset in finally, so the pull indicator stops even when
            /// loading throws.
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
            /// IsBusy is raised only for the duration of the callback; with no callback the tap
            /// does nothing else.
            /// </summary>
            async Task BackButtonCommandAsync()
            {
                try
                {
                    IsBusy = true;
                    if (_backTapped != null)
                    {
                        await _backTapped();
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
            async Task RefreshPage(bool forceRebuildItems = false)
            {
                if (!_alreadyRun | forceRebuildItems)
                {
                    _alreadyRun = true;
                }
                else
                {
                }

                var propertiesResult = await _resourceApi.GetProperties();
                // A null result becomes an empty array, so the later steps yield an empty list
                // instead of throwing.
                var properties = propertiesResult ?? new Property[] { };
                // For example, three returned properties give four items with the synthetic entry
                // first, while a single property gets no synthetic entry.
                if (_showAllPropertiesOption && properties.Length > 1)
                {
                    var AllProperties = new Property()
                    {
                        Id = Constants.AllPropertiesSpecialId,
                        Name = ELLEDEX.Globalization.Resources.Resource.Mobile_PropertySelectPageViewModel_AllProperties_Name,
                        ConsumerName = ELLEDEX.Globalization.Resources.Resource.Mobile_PropertySelectPageViewModel_AllProperties_ConsumerName,
                        Street = ELLEDEX.Globalization.Resources.Resource.Mobile_PropertySelectPageViewModel_AllProperties_Street
                    };
                    properties = new Property[] { AllProperties }.Concat(properties).ToArray();
                }
                // The filter runs after the prepend, so the synthetic entry survives only if its
                // own IsDefault is true.
                if (_showOnlyDefaultMeterGroups) properties = properties.Where(p => p.IsDefault).ToArray();

                var propertyVms = properties.Select(p =>
                {
                    // PropertySelectIsVisible, which PropertyTappedAsync sets to true on a tap, is
                    // cleared on every rebuild.
                    p.PropertySelectIsVisible = false;
                    // An item is marked selected when its Id matches the property currently stored
                    // in GlobalSettings, and the synthetic entry is flagged by its special Id.
                    var propertyVm = new PropertyViewModel(PropertyTappedAsync)
                    {
                        Property = p,
                        PropertyIsSelected = p.Id == GlobalSettings.Instance.SelectedProperty?.Id,
                        ShowAsAllProperties = p.Id == Constants.AllPropertiesSpecialId
                    };
                    return propertyVm;
                }).ToList();
                // Each item is refreshed in turn before the list is published, so the page
                // receives only fully prepared items.
                foreach (var vm in propertyVms)
                {
                    await vm.RefreshView();
                }
                // The collection is replaced as a whole, not edited in place.
                PropertyViewModels = new ObservableCollection<PropertyViewModel>(propertyVms);
            }
            async Task PropertyTappedAsync(PropertyViewModel vmItem)
            {
                try
                {
                    IsBusy = true;
                    if (!_propertySelectPageLoading)
                    {
                        _propertySelectPageLoading = true;
                        var property = vmItem.Property;
                        property.PropertySelectIsVisible = true;
                        Models.UserInfo identityUser = null;
                        // The synthetic entry is not stored as the selected property and does not
                        // fetch the user, but the itemSelected callback still runs for it.
                        if (!vmItem.ShowAsAllProperties)
                        {
                            identityUser = await _resourceApi.GetUserAsync();
                            await GlobalSettings.Instance.SetSelectedProperty(property, identityUser);
                        }
                        if (_itemSelected != null)
                        {
                            await _itemSelected(vmItem);
                        }
                        _propertySelectPageLoading = false;
                    }
                }
                catch (Exception ex)
                {
                    // The guard is reset here too, so a failed selection does not block later
                    // taps.
                    _propertySelectPageLoading = false;
                    await DisplayAlert(ex);
                }
                finally
                {
                    IsBusy = false;
                }
            }
            #endregion Methods
        #region Events
        #endregion Events
    }
    #region Classes
    #endregion Classes
}
