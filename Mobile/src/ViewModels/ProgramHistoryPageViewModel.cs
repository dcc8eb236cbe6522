/*
 * Builds a per-year history of one enrolled program's events for the program item passed in.
 * OnAppearing and the pull-to-refresh command both call RefreshPage. It fetches the account
 * program's events, groups the ones with an end date by end-date year, newest first, and fills
 * each year with rows built by the Build formatters. A single flag, set by whether the response
 * carries annual totals, switches both rows and headers. When true they show the time under the
 * date plus credit and kWh columns; when false they show a compact date and same-line time. Each
 * refresh replaces the year and row collections with new ones.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using ELLEDEX.Globalization;
using ELLEDEX.Shared.DataModel.Contracts.Program;
using Mobile.Models.Programs;
using Mobile.Services;
using Mobile.ViewModels.Base;
using Mobile.ViewModels.Controls;
using Mobile.ViewModels.Items;
using ELLEDEX.Globalization.Resources;
using Xamarin.Forms;
using P42.Utils;

namespace Mobile.ViewModels
{
  public class ProgramHistoryPageViewModel : ViewModelBase
  {
    #region Private Members

    private readonly ResourceAPI _resourceApi;
    /// <summary>
    /// Holds the program chosen on the previous page; RefreshPage reads its Program for the title
    /// and its AccountProgram.Id for the request, the latter with no null check.
    /// </summary>
    private ProgramItemViewModel _programItemViewModel;

    #endregion

    #region Bindable Properties

    public bool HasNavigationBar
    {
      get { return Get(true); }
      set { Set(value); }
    }

    public NavigationTitleBarViewModel NavigationTitleBarVm { get; set; }

    public bool ExtraFooterPaddingIsVisible
    {
      get { return Get(false); }
      set { Set(value); }
    }

    public string Title
    {
      get { return Get<string>(); }
      set { Set(value); }
    }

    public bool OverlayIsVisible
    {
      get { return Get(false); }
      set { Set(value); }
    }

    public bool RefreshViewIsEnabled
    {
      get { return Get(false); }
      set { Set(value); }
    }

    public bool RefreshViewIsRefreshing
    {
      get { return Get(false); }
      set { Set(value); }
    }

    /// <summary>
    /// The command parameter is ignored, and a new Command instance is created on each read of the
    /// property.
    /// </summary>
    public ICommand RefreshViewCommand =>
        new Command(async (object item) => await RefreshViewCommandAsync());

    public string ProgramTitleDisplay
    {
      get { return Get<string>(); }
      set { Set(value); }
    }

    public ObservableCollection<ProgramHistoryYearItemViewModel> YearItemsSource
    {
      get { return Get<ObservableCollection<ProgramHistoryYearItemViewModel>>(); }
      set { Set(value); }
    }

    #endregion

    #region Constructor

    public ProgramHistoryPageViewModel(ProgramItemViewModel programItemViewModel)
    {
      _resourceApi = new ResourceAPI(GlobalSettings.Instance.UserToken);
      _programItemViewModel = programItemViewModel;
      Title = Resource.Mobile_ProgramHistoryPageViewModel_Title;

      NavigationTitleBarVm = new NavigationTitleBarViewModel(showBackButton: true);
    }

    #endregion

    /// <summary>
    /// Set after the title is first built, so a refresh without forceRebuildItems keeps the
    /// existing title; OnAppearing always forces a rebuild.
    /// </summary>
    bool _alreadyRun = false;

    async Task RefreshPage(bool forceRebuildItems = false)
    {
      if (!_alreadyRun || forceRebuildItems)
      {
        // Build header items
        ProgramTitleDisplay = _programItemViewModel?.Program?.DisplayName;
        _alreadyRun = true;
      }

      // Request data
      var request = new EnrolledProgramEventsRequest()
      {
        AccountProgramId = _programItemViewModel.AccountProgram.Id,
      };

      var enrolledProgramEvents = await _resourceApi.GetEnrolledProgramEvents(request);

      // Events without an end date are dropped here and again in the row query, so they never
      // appear. Example: three events, two ending in one year and one in the previous year, give
      // two year items, the later year first. Null credit amounts are skipped by the nullable Sum
      // before currency formatting.
      var yearItems = enrolledProgramEvents.EnrolledProgramEvents
        .Where(x => x.ProgramEvent.EndDate.HasValue)
        .GroupBy(x => x.ProgramEvent.EndDate.Value.Year)
        .OrderByDescending(g => g.Key)
        .Select(g =>
          new ProgramHistoryYearItemViewModel()
          {
            Year = g.Key,
            YearDisplay = g.Key.ToString(),
            TotalSavingsLabel = Resource.Mobile_ProgramHistoryPageViewModel_TotalSavingsLabel ?? "",
            TotalSavingsDisplay = g.Sum(x => x.AccountProgramEventResult?.GetProgramEventDetails()?.CreditAmount)?.ToString("C"),
          })
        .ToList();

      // The null-conditional chain makes a missing or empty totals list evaluate to false, which
      // selects the compact layout for every year.
      bool showFullSavingsView = enrolledProgramEvents?.AnnualTotalSavingsList?.Length > 0;

      // The first column takes the remaining width and the other two are fixed; the same three
      // values go to rows and headers so the columns line up.
      GridLength firstColumnWidth = GridLength.Star;
      GridLength secondColumnWidth = (GridLength)80;
      GridLength thirdColumnWidth = (GridLength)70;

      foreach (var yearItem in yearItems)
      {
        // Rows are re-filtered from the full list for each year, not taken from the group. They
        // sort by latest end first, and ties go to the later start.
        var periodItems = enrolledProgramEvents.EnrolledProgramEvents
          .Where(x => x.ProgramEvent.EndDate.HasValue && x.ProgramEvent.EndDate.Value.Year == yearItem.Year)
          .OrderByDescending(x => x.ProgramEvent.EndDate)
          .ThenByDescending(x => x.ProgramEvent.StartDate)
          .Select(
            x => 
              new ProgramHistoryItemViewModel()
              {
                ProgramEvent = x.ProgramEvent,
                FirstColumnWidth = firstColumnWidth,
                SecondColumnWidth = secondColumnWidth,
                ThirdColumnWidth = thirdColumnWidth,

                DateDisplayIsVisible = true,
                TimeUnderDateDisplayIsVisible = showFullSavingsView,
                TimeSameLineDisplayIsVisible = !showFullSavingsView,
                CreditAmountDisplayIsVisible = showFullSavingsView,
                KwhSavingsDisplayIsVisible = showFullSavingsView,

                DateDisplay = BuildDateDisplay(x),
                TimeSameLineDisplay = BuildTimeSameLineDisplay(x),
                TimeUnderDateDisplay = BuildTimeUnderDateDisplay(x),
                CreditAmountDisplay = BuildCreditAmountDisplay(x),
                KwhSavingsDisplay = BuildKwhSavingsDisplay(x),
              })
          .ToList();

        // A new collection is assigned rather than the old one being mutated, so bindings see a
        // fresh source on each refresh.
        yearItem.PeriodItemsSource = new ObservableCollection<ProgramHistoryItemViewModel>(periodItems);

        yearItem.TotalSavingsIsVisible = showFullSavingsView;

        yearItem.FirstColumnWidth = firstColumnWidth;
        yearItem.SecondColumnWidth = secondColumnWidth;
        yearItem.ThirdColumnWidth = thirdColumnWidth;

        // The combined date/time header and the separate date and time headers are mutually
        // exclusive, mirroring the row visibility flags above.
        yearItem.DateTimeHeaderIsVisible = showFullSavingsView;

        yearItem.DateHeaderIsVisible = !showFullSavingsView;
        yearItem.TimeHeaderIsVisible = !showFullSavingsView;

        yearItem.CreditAmountHeaderIsVisible = showFullSavingsView;
        yearItem.KwhSavingsHeaderIsVisible = showFullSavingsView;

        yearItem.DateTimeHeaderDisplay = Resource.Mobile_ProgramHistoryPageViewModel_DateTimeHeader;
        yearItem.DateHeaderDisplay = Resource.Mobile_ProgramHistoryPageViewModel_DateHeader;
        yearItem.TimeHeaderDisplay = Resource.Mobile_ProgramHistoryPageViewModel_TimeHeader;
        yearItem.CreditAmountHeaderDisplay = Resource.Mobile_ProgramHistoryPageViewModel_CreditAmountHeader;
        yearItem.KwhSavingsHeaderDisplay = Resource.Mobile_ProgramHistoryPageViewModel_KwhSavingsHeader;
      }

      YearItemsSource = new ObservableCollection<ProgramHistoryYearItemViewModel>(yearItems);

      // Footer padding simply follows HasNavigationBar, which defaults to true.
      ExtraFooterPaddingIsVisible = this.HasNavigationBar;
    }

    /// <summary>
    /// Gives one date when start and end fall on the same calendar day, otherwise a range; an event
    /// from 1 PM to 4 PM on one day shows a single date. The '/' in the format is the culture's
    /// date separator.
    /// </summary>
    string BuildDateDisplay(IEnrolledProgramEvent x)
    {
      // The type test also rules out a null ProgramEvent, in which case null is returned and the
      // cell stays empty.
      if (x.ProgramEvent is IProgramEvent)
      {
        DateTime? start = x.ProgramEvent?.StartDate;
        DateTime? end = x.ProgramEvent?.EndDate;

        // If start date is the same calendar day as end date,
        // only display the one date
        if (start.HasValue
            && end.HasValue
            && start.Value.Year == end.Value.Year
            && start.Value.Month == end.Value.Month
            && start.Value.Day == end.Value.Day)
        {
          return string.Format("{0:M/d/yyyy}", start);
        }

        return string.Format("{0:M/d/yyyy} - {1:M/d/yyyy}", start, end);
      }

      return null;
    }

    /// <summary>
    /// This formatter and BuildTimeUnderDateDisplay produce identical text, and only the row's
    /// visibility flags decide which one shows. Example: 13:00 to 16:30 gives "1:00 PM - 4:30 PM"
    /// under a culture using AM/PM designators.
    /// </summary>
    string BuildTimeSameLineDisplay(IEnrolledProgramEvent x)
    {
      if (x.ProgramEvent is IProgramEvent pe)
      {
        DateTime start = pe.StartDate;
        DateTime? end = pe.EndDate;
        
        // If there is an end date, show the time range
        if (end.HasValue)
        {
          return string.Format("{0:h:mm tt} - {1:h:mm tt}", start, end);
        }
        
        return string.Format("{0:h:mm tt}", start);
      }

      return null;
    }

    string BuildTimeUnderDateDisplay(IEnrolledProgramEvent x)
    {
      if (x.ProgramEvent is IProgramEvent pe)
      {
        DateTime start = pe.StartDate;
        DateTime? end = pe.EndDate;
        
        // If there is an end date, show the time range
        if(end.HasValue)
        {
          return string.Format("{0:h:mm tt} - {1:h:mm tt}", start, end);
        }
        
        return string.Format("{0:h:mm tt}", start);
      }

      return null;
    }

    /// <summary>
    /// Returns null when the result or its details are missing; otherwise the credit is formatted
    /// with the current culture's currency pattern.
    /// </summary>
    string BuildCreditAmountDisplay(IEnrolledProgramEvent x)
    {
      if (x.AccountProgramEventResult?.GetProgramEventDetails() is IAccountProgramEventDetails d)
      {
        return string.Format("{0:C}", d.CreditAmount);
      }

      return null;
    }

    /// <summary>
    /// kWhVariance always gets three decimals, so 1.5 becomes "1.500" and 0 becomes "0.000".
    /// </summary>
    string BuildKwhSavingsDisplay(IEnrolledProgramEvent x)
    {
      if(x.AccountProgramEventResult?.GetProgramEventDetails() is IAccountProgramEventDetails d)
      {
        return string.Format("{0:0.000}", d.kWhVariance);
      }

      return null;
    }

    #region Events

    /// <summary>
    /// Every appearance forces a full rebuild, title included; busy and overlay flags are cleared
    /// in finally even when loading fails.
    /// </summary>
    protected override async void OnAppearing(object sender, EventArgs e)
    {
      try
      {
        await Task.Delay(10);
        this.OverlayIsVisible = true;
        IsBusy = true;
        await this.RefreshPage(true);
      }
      catch (Exception ex)
      {
        await this.DisplayAlert(ex);
      }
      finally
      {
        IsBusy = false;
        this.OverlayIsVisible = false;
      }
    }

    /// <summary>
    /// Pull-to-refresh does not force a rebuild, so the title is kept. RefreshViewIsRefreshing is
    /// reset in finally, so the spinner stops on success or failure.
    /// </summary>
    private async Task RefreshViewCommandAsync()
    {
      try
      {
        await this.RefreshPage();
      }
      catch (Exception ex)
      {
        await this.DisplayAlert(ex);
      }
      finally
      {
        RefreshViewIsRefreshing = false;
      }
    }

    #endregion
  }
}
