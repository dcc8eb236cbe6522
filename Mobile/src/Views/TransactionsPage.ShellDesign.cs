/*
 * Code-behind for a transactions page that shares one view model, resolved from the app locator,
 * between its XAML bindings and its event handlers. On each appearance it sets the group-sort
 * header text and builds a group title style for the data grid from the current theme. Tap
 * handlers navigate through Shell routes and move the single shown detail point along the balance
 * trend list. Other handlers collapse or expand every grid group, and the first expand also shows
 * a help tip. The filter buttons set the scheduled and processed flags and then ask the view model
 * to rebuild its grouping.
 */
using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel;
using Mobile.Models;
using Mobile.Models.DataTemplateSelectors;
using Mobile.Services;
using Mobile.ViewModels;
using Plugin.Fingerprint;
using Plugin.Fingerprint.Abstractions;
using P42.Utils;
using Syncfusion.DataSource;
using Syncfusion.SfDataGrid.XForms;
using System;
using System.Diagnostics;
using System.Globalization;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TransactionsPage : ContentPage
    {
        #region Constructors

        public TransactionsPage()
        {
            InitializeComponent();

            // Every handler below reads and writes this same instance, so changes they make reach
            // the bound XAML.
            _viewModel = App.Locator.Service<TransactionsViewModel>();
            BindingContext = _viewModel;

            // The culture is only written to debug output; nothing else on the page depends on it.
            var currentCulture = CultureInfo.CurrentCulture;
            if (currentCulture == null)
                Debug.WriteLine("######### Current Culture is null");
            else
                Debug.WriteLine($"######### Current Culture: {currentCulture.EnglishName}");
        }

        #endregion

        #region Properties

        private IResourceService _resourceService;
        private TransactionsViewModel _viewModel;

        #endregion

        #region Event Handlers

        protected override void OnAppearing()
        {
            // The resource service is fetched once and kept. ExpandContents_Tapped also uses it,
            // so it relies on this method having run first.
            if (_resourceService == null)
                _resourceService = Resource.ResourceService;

            TransactionGroupSortVisual.HeaderText = $"{_resourceService.Global_Delimiter_LeftGuillemet} {_resourceService.Transactions_TransactionGroup}";

            DataGridGroupTitleHeaderStyle titleHeaderStyle = new DataGridGroupTitleHeaderStyle();
            titleHeaderStyle.TextAlignment = Syncfusion.SfDataGrid.XForms.TextAlignment.Center;
            // The light text color is the default and is replaced only when the requested theme is
            // Dark. Rebuilding the style on every appearance picks up a theme change when the page
            // is shown again.
            titleHeaderStyle.TextColor = (Color)Application.Current.Resources[nameof(Theme.LightPrimaryTextColor)];
            if (Application.Current.RequestedTheme == OSAppTheme.Dark)
                titleHeaderStyle.TextColor = (Color)Application.Current.Resources[nameof(Theme.DarkPrimaryTextColor)];
            sfDataGrid.GroupTitleHeaderStyle = titleHeaderStyle;
        }

        private async void BackAccountsImage_Tapped(object sender, EventArgs e)
        {
            await Shell.Current.GoToAsync($"//{nameof(AccountsPage)}");
        }

        private async void ChangeTabs(object sender, EventArgs e)
        {
            await Task.Delay(0);
            await sfTabView.SetTabAsync(1);
        }

        private void ChartNextPointImage_Tapped(object sender, EventArgs e)
        {
            // The loop looks for the first point whose detail column is shown and moves that flag
            // one step later. With four points and index 1 shown, index 2 becomes shown and
            // StartSummaryAnimation gets 2.
            for (int i = 0; i < _viewModel.BalanceTrend.Count; ++i)
            {
                if (_viewModel.BalanceTrend[i].ShowDetailColumn)
                {
                    if (i != _viewModel.BalanceTrend.Count - 1)
                    {
                        _viewModel.BalanceTrend[i].ShowDetailColumn = false;
                        _viewModel.BalanceTrend[i + 1].ShowDetailColumn = true;

                        StartSummaryAnimation(i + 1);

                    }

                    // The loop stops at the first shown point even when it is the last one, so the
                    // last point keeps its detail shown.
                    break;
                }
            }
        }

        private void ChartPreviousPointImage_Tapped(object sender, EventArgs e)
        {
            for (int i = 0; i < _viewModel.BalanceTrend.Count; ++i)
            {
                if (_viewModel.BalanceTrend[i].ShowDetailColumn)
                {
                    // This mirrors the next-point handler: when the first point is shown, nothing
                    // changes.
                    if (i != 0)
                    {
                        _viewModel.BalanceTrend[i].ShowDetailColumn = false;
                        _viewModel.BalanceTrend[i - 1].ShowDetailColumn = true;

                        StartSummaryAnimation(i - 1);
                    }

                    break;
                }
            }
        }

        private void ContractContents_Tapped(object sender, EventArgs e)
        {
            try
            {
                sfDataGrid.CollapseAllGroup();
                // After collapsing, the view model flags are set so the expand/collapse image and
                // the grid header follow the grid's state.
                _viewModel.ContractExpandAllImage = true;
                _viewModel.DataGridGridHeaderVisibility = false;
            }
            catch
            {

            }
        }

        private void ContractSummaryTapped(object sender, TappedEventArgs e)
        {
            _viewModel.ContractTheSummary();
        }

        private async void ExpandContents_Tapped(object sender, EventArgs e)
        {
            sfDataGrid.ExpandAllGroup();
            _viewModel.ContractExpandAllImage = false;
            _viewModel.DataGridGridHeaderVisibility = true;

            // The tip is shown only while the device flag is unset, after a 1.5 second wait. Its Y
            // is the vertical centre of the tip area: a top of 100 and a height of 40 give 120.
            if (!DeviceService.DataGridHelpButtonHasBeenTapped)
            {
                await Task.Delay(1500);

                await SfDataGrid_PopupHelpManager.ShowHelpToolbar(
                    Resource.Offline_Help_OpenGroup,
                    'D',
                    GroupExpandImage.Source,
                    _resourceService,
                    new Point(
                        _resourceService.Tip_Transactions_OpenGroup_Font_X,
                        _resourceService.Tip_Transactions_OpenGroup_Top_Y + (_resourceService.Tip_Transactions_OpenGroup_Height / 2)));

                // The flag is set only after the tip call finishes, so later expands skip the tip.
                DeviceService.DataGridHelpButtonHasBeenTapped = true;
            }
        }

        private async void OpenTransactionSearchPage_Tapped(object sender, EventArgs e)
        {
            await Shell.Current.GoToAsync($"//{nameof(TransactionSearchPage)}");
        }

        private void ScheduledPaymentsButton_Clicked(object sender, EventArgs e)
        {
            // Each filter button sets both flags before the refresh, so the refresh sees the new
            // values. Both flags true means all payments.
            _viewModel.ShowScheduledTransactions = true;
            _viewModel.ShowProcessedTransactions = false;
            _viewModel.RefreshGroupingSortSummaries();
        }

        private void ProcessedPaymentsButton_Clicked(object sender, EventArgs e)
        {
            _viewModel.ShowScheduledTransactions = false;
            _viewModel.ShowProcessedTransactions = true;
            _viewModel.RefreshGroupingSortSummaries();
        }

        private void AllPaymentsButton_Clicked(object sender, EventArgs e)
        {
            _viewModel.ShowScheduledTransactions = true;
            _viewModel.ShowProcessedTransactions = true;
            _viewModel.RefreshGroupingSortSummaries();
        }

        #endregion
    }
}
