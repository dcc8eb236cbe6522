/*
 * Holds the display state for one property tile and decides which property it shows.
 * InitializeAsync picks a Property from one of four sources: a server refresh of the saved
 * selection, the cached selection, an "all properties" placeholder, or the user's property list.
 * It records that choice in GlobalSettings, then calls RefreshView, which copies the Property's
 * fields into the bindable properties below. The three commands pass taps to callbacks given to
 * the constructor, or show a default alert when no callback is set. Any exception in a command is
 * shown as an alert with the exception's message.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using ELLEDEX.Globalization.Resources;
using Mobile.Models;
using Mobile.Models.Utility;
using Mobile.Services;
using Mobile.ViewModels.Base;
using Xamarin.Forms;

namespace Mobile.ViewModels.Controls
{
    public class PropertyViewModel : ViewModelBase
		{
				#region FIELDS
        Func<PropertyViewModel, Task> _propertyTapped = null;
        Func<PropertyViewModel, Task> _outageStatusTapped = null;
        Func<PropertyViewModel, Task> _finaledAccountTapped = null;
        /// <summary>
        /// Guard flag for property taps. It is true while the tap callback is awaited, so a second
        /// tap in that window is ignored. It is reset on success and in the catch block.
        /// </summary>
        bool _propertySelectLoading { get; set; }
        /// <summary>
        /// Set to true in the constructor. When false, PropertyTappedCommandAsync does nothing
        /// apart from toggling IsBusy.
        /// </summary>
        bool _enablePropertyTappability { get; set; }
				#endregion

				#region PROPERTIES
        public string PropertyViewItemAutomationId
        {
            get { return Get<string>(); }
            set { Set(value); }
        }

        public bool PropertyViewIsVisible
        {
            get { return Get<bool>(); }
            set { Set(value); }
        }

        public Color PropertyGridContainerBackgroundColor
        {
            get { return Get<Color>(); }
            set { Set(value); }
        }

        public Property Property
        {
            get { return Get<Property>(); }
            set { Set(value); }
        }

        /// <summary>
        /// Defaults to false. When true, InitializeAsync shows the placeholder instead of the saved
        /// selection, but only on the paths where a saved selection exists. The list path below
        /// ignores this flag.
        /// </summary>
        public bool ShowAsAllProperties
        {
            get { return Get<bool>(defaultValue: false); }
            set { Set(value); }
        }

        public bool PropertyIsSelected
        {
            get { return Get<bool>(); }
            set { Set(value); }
        }

        public bool PropertyPropertySelectIsVisible
        {
            get { return Get<bool>(); }
            set { Set(value); }
        }

        public string PropertyIconCode
        {
            get { return Get<string>(); }
            set { Set(value); }
        }

        public bool PropertyHasActiveOutage
        {
            get { return Get<bool>(); }
            set { Set(value); }
        }

        public string PropertyName
        {
            get { return Get<string>(); }
            set { Set(value); }
        }

        public string PropertyConsumerName
        {
            get { return Get<string>(); }
            set { Set(value); }
        }

        public string PropertyFormattedAddress
        {
            get { return Get<string>(); }
            set { Set(value); }
        }

        public DateTime? PropertyEndDate
        {
            get { return Get<DateTime?>(); }
            set { Set(value); }
        }

        public bool PropertyIsFinaledAccount
        {
            get { return Get<bool>(); }
            set { Set(value); }
        }

        /// <summary>
        /// Each read of these command properties builds a new Command. The command parameter is
        /// ignored, and the callbacks always receive this view model.
        /// </summary>
        public ICommand OutageStatusCommand => new Command(async (item) => await OutageStatusCommandAsync());

        public ICommand FinaledAccountCommand => new Command(async (item) => await FinaledAccountCommandAsync());

        public ICommand PropertyTappedCommand => new Command(async (item) => await PropertyTappedCommandAsync());
				#endregion

				#region CONSTRUCTORS
        /// <summary>
        /// Both callbacks are optional. With no property callback, a tap does nothing. With no
        /// outage callback, the outage command shows the default outage alert.
        /// </summary>
        public PropertyViewModel(
            Func<PropertyViewModel, Task> propertyTapped = null,
            Func<PropertyViewModel, Task> outageStatusTapped = null
        )
        {
            _propertyTapped = propertyTapped;
            _outageStatusTapped = outageStatusTapped;
            _enablePropertyTappability = true;
        }
				#endregion

				#region METHODS
        async Task PropertyTappedCommandAsync()
        {
            try
            {
                IsBusy = true;
                if (_enablePropertyTappability)
                {
                    if (!_propertySelectLoading)
                    {
                        _propertySelectLoading = true;
                        // A null callback still passes through the set/reset of the guard flag, so
                        // the tap is a no-op.
                        if (_propertyTapped != null)
                            await _propertyTapped(this);
                        _propertySelectLoading = false;
                    }
                }
            }
            catch (Exception ex)
            {
                await Application.Current.MainPage.DisplayAlert(Resource.Mobile_ViewModelBase_DisplayAlert_TitleDefault, ex.Message, Resource.Global_Button_OK_Uppercase);
                // Clearing the guard here keeps a failed callback from blocking every later tap.
                _propertySelectLoading = false;
            }
            finally
            {
                IsBusy = false;
            }
        }

        async Task OutageStatusCommandAsync()
        {
            try
            {
                IsBusy = true;
                if (_outageStatusTapped == null)
                {
                    // The start date is added after two line breaks, and only when it has a value.
                    // The format string puts a space before the date, followed by a 12-hour time
                    // with AM/PM.
                    var outageStart = Property.OutageStartDate.HasValue
                        ? $"\n \n{string.Format("{0} {1: MM/dd/yyyy h:mm tt}", Resource.Mobile_OutageAlert_OutageStartDate, Property.OutageStartDate.Value)}"
                        : "";
                    await Application.Current.MainPage.DisplayAlert(Resource.Mobile_OutageAlert_DefaultPromptTitle, $"{Resource.Mobile_OutageAlert_DefaultPromptText} ({Property.Name}){outageStart}", Resource.Global_Button_OK_Uppercase);
                }
                else
                    await _outageStatusTapped(this);
            }
            catch (Exception ex)
            {
                await Application.Current.MainPage.DisplayAlert(Resource.Mobile_ViewModelBase_DisplayAlert_TitleDefault, ex.Message, Resource.Global_Button_OK_Uppercase);
            }
            finally
            {
                IsBusy = false;
            }
        }

        async Task FinaledAccountCommandAsync()
        {
            try
            {
                IsBusy = true;
                if (_finaledAccountTapped == null)
                {
                    // With no end date, this is null, and the message ends with the prompt text
                    // and a trailing space.
                    var endedDate = PropertyEndDate?.ToShortDateString();
                    await Application.Current.MainPage.DisplayAlert(Resource.Mobile_ClosedAccountAlert_DefaultPromptTitle, $"{Resource.Mobile_ClosedAccountAlert_DefaultPromptText} {endedDate}", Resource.Global_Button_OK_Uppercase);
                }
                else
                    await _finaledAccountTapped(this);
            }
            catch (Exception ex)
            {
                await Application.Current.MainPage.DisplayAlert(Resource.Mobile_ViewModelBase_DisplayAlert_TitleDefault, ex.Message, Resource.Global_Button_OK_Uppercase);
            }
            finally
            {
                IsBusy = false;
            }
        }

        public override async Task InitializeAsync(object navigationData = null)
        {
            // All server calls in this method use the current user's token.
            var resourceAPI = new ResourceAPI(GlobalSettings.Instance.UserToken);

            // A server refresh of the saved selection happens only when outage status is enabled
            // or the saved selection already has an outage. Otherwise the cached selection, or the
            // "all properties" placeholder, is shown with no network call.
            if (GlobalSettings.Instance.SelectedProperty != null)
            {
                // The "== true" comparisons turn a missing settings object or selection into false
                // rather than throwing.
                var utilitySettingsShowOutageStatus = GlobalSettings.Instance.UtilitySettings?.OutageSettings?.ShowOutageStatus == true;
                var selectedPropertyHasActiveOutage = GlobalSettings.Instance.SelectedProperty?.HasActiveOutage == true;

                // Refreshing from the server only in these cases keeps the other branch free of
                // network calls.
                if (utilitySettingsShowOutageStatus || selectedPropertyHasActiveOutage)
                {
                    Property property;
                    // The placeholder replaces the server fetch entirely, so SetSelectedProperty
                    // is skipped below as well.
                    if (ShowAsAllProperties)
                        property = AllPropertiesPlaceholder();
                    else
                    {
                        property = await resourceAPI.GetProperty(GlobalSettings.Instance.SelectedProperty.Id);
                    }

                    // If the server returns null for the saved id, control falls through to the
                    // full property list below instead of returning.
                    if (property != null)
                    {
                        if (!ShowAsAllProperties)
                        {
                            var user = await resourceAPI.GetUserAsync();
                            // Stores the fresh copy against this user, so later reads of
                            // SelectedProperty see current outage data.
                            await GlobalSettings.Instance.SetSelectedProperty(property, user);
                        }
                        Property = property;
                        await RefreshView();
                        return;
                    }
                }
                else
                {
                    Property = ShowAsAllProperties ? AllPropertiesPlaceholder() : GlobalSettings.Instance.SelectedProperty;
                    await RefreshView();
                    return;
                }
            }

            // Reached when there is no saved selection, or when the server refresh returned null.
            var properties = await resourceAPI.GetProperties();
            if (properties.Any())
            {
                var user = await resourceAPI.GetUserAsync();
                var selectedPropertyIdFromCache = GlobalSettings.Instance.GetSelectedPropertyIdFromCache(user);

                // Prefers the id cached for this user. If that id is not in the list, for example
                // after the property was removed, the first property is used.
                var property = properties.Where(p => p.Id == selectedPropertyIdFromCache).FirstOrDefault();
                if (property == null)
                    property = properties.FirstOrDefault();

                await GlobalSettings.Instance.SetSelectedProperty(property, user);
                Property = property;

                await RefreshView();
            }
            else
            {
                // With no properties at all, the selection is cleared. Property becomes null, so
                // RefreshView hides the tile.
                GlobalSettings.Instance.ClearSelectedProperty();
                Property = null;
                await RefreshView();
            }
        }

        /// <summary>
        /// The placeholder carries the special id and localized labels only. Its AccountNumber,
        /// outage and end date stay unset, so RefreshView gives it a null automation id, no outage,
        /// and not finaled.
        /// </summary>
        static Property AllPropertiesPlaceholder() => new Property()
        {
            Id = Constants.AllPropertiesSpecialId,
            Name = Resource.Mobile_PropertySelectPageViewModel_AllProperties_Name,
            ConsumerName = Resource.Mobile_PropertySelectPageViewModel_AllProperties_ConsumerName,
            Street = Resource.Mobile_PropertySelectPageViewModel_AllProperties_Street
        };

        public Task RefreshView()
        {
            // Every value uses null propagation, so a null Property yields null strings and false
            // flags rather than an exception.
            PropertyViewItemAutomationId = Property?.AccountNumber;
            PropertyViewIsVisible = Property != null;
            PropertyConsumerName = Property?.ConsumerName;
            PropertyFormattedAddress = Property?.FormattedAddress;
            PropertyHasActiveOutage = Property?.HasActiveOutage == true;
            // An account counts as finaled only when an end date exists and is not later than now.
            // A future end date leaves this false.
            PropertyIsFinaledAccount = (Property?.AccountEndDate.HasValue == true && Property?.AccountEndDate <= DateTime.Now);
            PropertyIconCode = Property?.IconCode;
            PropertyName = Property?.Name;
            PropertyPropertySelectIsVisible = Property?.PropertySelectIsVisible == true;

            // This must run after the flag is set above, because the end date is exposed only for
            // finaled accounts and is null otherwise.
            PropertyEndDate = PropertyIsFinaledAccount ? Property?.AccountEndDate : null;

            // All updates happen synchronously. The Task return lets callers await RefreshView in
            // the same way as the server calls.
            return Task.CompletedTask;
        }
				#endregion
		}
}
