/*
 * Drives a page that shows the selected property's name and an outage map link, and lets the user
 * report an outage or pick another property. When the page appears, a selected property that is
 * not the default is cleared. RefreshPage then initializes the property picker, refreshes the
 * banner and asks the resource API for report-outage data, from which it derives the map URL.
 * Tapping the property opens a modal selection page. Its item-selected callback pops the modal and
 * refreshes, while its back callback only pops it. Each handler holds IsBusy for its duration and
 * turns exceptions into an alert.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using ELLEDEX.Globalization;
using Mobile.Helpers;
using Mobile.Models;
using Mobile.Models.Outage;
using Mobile.Services;
using Mobile.ViewModels.Base;
using Mobile.ViewModels.Controls;
using Mobile.Views;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Mobile.ViewModels
{
  public class OutageCenterPageViewModel : ViewModelBase
  {
    #region Private Members

    /// <summary>
    /// Created once in the constructor with the user token GlobalSettings held at that moment, and
    /// used by RefreshPage for the outage request.
    /// </summary>
    private readonly ResourceAPI _resourceApi;

    #endregion

    #region Bindable Properties

    public bool HasNavigationBar
    {
      get { return Get(true); }
      set { Set(value); }
    }

    public PropertyViewModel SelectedPropertyViewModel
    {
      get { return Get<PropertyViewModel>(null); }
      set { Set(value); }
    }

    public NavigationTitleBarViewModel NavigationTitleBarVm { get; set; }

    public string PropertyNameDisplay
    {
      get { return Get<string>(); }
      set { Set(value); }
    }

    public bool OverlayIsVisible
    {
      get { return Get(false); }
      set { Set(value); }
    }

    /// <summary>
    /// A new Command is built on each read of the property; it opens OutageMapUrl, so it depends on
    /// RefreshPage having already set that URL.
    /// </summary>
    public ICommand LaunchOutageMapCommand =>
        new Command(async () => await LaunchOutageMapCommandAsync());

    public ICommand ReportOutageCommand =>
        new Command(async () => await ReportOutageCommandAsync());

    public string OutageMapUrl
    {
      get { return Get<string>(); }
      set { Set(value); }
    }

    public UtilityBannerViewModel UtilityBannerVm { get; set; }

    #endregion

    #region Constructor

    public OutageCenterPageViewModel()
    {
      _resourceApi = new ResourceAPI(GlobalSettings.Instance.UserToken);

      NavigationTitleBarVm = new NavigationTitleBarViewModel(showBackButton: true);
      // PropertyTappedAsync is handed in as the tap handler, so tapping the property card opens
      // the modal picker below.
      SelectedPropertyViewModel = new PropertyViewModel(PropertyTappedAsync);

      UtilityBannerVm = new UtilityBannerViewModel();
    }

    #endregion

    /// <summary>
    /// The property view model and banner are refreshed before the request, and the request reads
    /// SelectedProperty afresh; with no selected property both numbers go out as null.
    /// </summary>
    async Task RefreshPage(bool forceRebuildItems = false)
    {
      await SelectedPropertyViewModel.InitializeAsync();

      await UtilityBannerVm.RefreshView();

      PropertyNameDisplay = GlobalSettings.Instance.SelectedProperty?.Name;

      var resp = await _resourceApi.GetReportOutage(new ReportOutageRequest
      {
        ServiceLocationNumber = GlobalSettings.Instance.SelectedProperty?.ServiceLocationNumber,
        SelectedAccountNumber = GlobalSettings.Instance.SelectedProperty?.AccountNumber
      });

      // FilterOutageMapUrl may return null, in which case the null-conditional leaves OutageMapUrl
      // null instead of throwing here.
      OutageMapUrl = (new OutageHelper()).FilterOutageMapUrl(resp.OutageMapUrl)?.AbsoluteUri;
    }


    #region Events

    protected override async void OnAppearing(object sender, EventArgs e)
    {
      try
      {
        IsBusy = true;
        await Task.Delay(10);
        this.OverlayIsVisible = true;

        // The clearing happens before RefreshPage, so the refresh reads whatever SelectedProperty
        // holds after ClearSelectedProperty has run.
        if (GlobalSettings.Instance.SelectedProperty != null
            && !GlobalSettings.Instance.SelectedProperty.IsDefault)
            GlobalSettings.Instance.ClearSelectedProperty();

        await this.RefreshPage(true);
      }
      catch (Exception ex)
      {
        await this.DisplayAlert(ex);
      }
      finally
      {
        // Both flags are reset in finally so the overlay and busy state drop even when the refresh
        // throws and an alert is shown.
        OverlayIsVisible = false;
        IsBusy = false;
      }
    }

    async Task ReportOutageCommandAsync()
    {
      try
      {
        IsBusy = true;

        // This push uses the application's main page navigation stack, not the Navigation member
        // that the property picker uses.
        await Application.Current.MainPage.Navigation.PushAsync(
            new ReportOutagePage(new ReportOutagePageViewModel(true)));
      }
      catch (Exception ex)
      {
        await this.DisplayAlert(ex);
      }
      finally
      {
        IsBusy = false;
      }
    }

    async Task LaunchOutageMapCommandAsync()
    {
      try
      {
        IsBusy = true;
        // new Uri throws when OutageMapUrl is null or not an absolute URI; the catch below turns
        // that into an alert rather than a crash.
        await Xamarin.Essentials.Browser.OpenAsync(
                  new Uri(OutageMapUrl),
                  BrowserHelper.DefaultBrowserLaunchOptions(
                    BrowserLaunchMode.SystemPreferred));
      }
      catch (Exception ex)
      {
        await this.DisplayAlert(ex);
      }
      finally
      {
        IsBusy = false;
      }
    }

    async Task PropertyTappedAsync(PropertyViewModel vm)
    {
      try
      {
        IsBusy = true;
        // The picker receives two callbacks, one for a chosen property and one for back, and both
        // of them close this modal.
        await Navigation.PushModalAsync(
            new PropertySelectPage(
                new PropertySelectPageViewModel(
                    false,
                    true,
                    PropertyTappedAsync_ItemSelected,
                    PropertyTappedAsync_BackTapped)));
      }
      catch (Exception ex)
      {
        await this.DisplayAlert(ex);
      }
      finally
      {
        IsBusy = false;
      }
    }

    private async Task PropertyTappedAsync_ItemSelected(PropertyViewModel vm)
    {
      try
      {
        IsBusy = true;
        // The modal is closed first and the page is then rebuilt from
        // GlobalSettings.Instance.SelectedProperty; the vm argument itself is not read here.
        await Navigation.PopModalAsync();
        await this.RefreshPage(true);
      }
      catch (Exception ex)
      {
        await this.DisplayAlert(ex);
      }
      finally
      {
        IsBusy = false;
      }
    }

    async Task PropertyTappedAsync_BackTapped()
    {
      try
      {
        IsBusy = true;
        // Back only closes the modal and runs no refresh, so the displayed property and map URL
        // stay as they were.
        await Navigation.PopModalAsync();
      }
      catch (Exception ex)
      {
        await this.DisplayAlert(ex);
      }
      finally
      {
        IsBusy = false;
      }
    }

    #endregion
  }
}
