/*
 * Builds the transactions page entirely in code: an account header row above a data grid of
 * transactions, with a busy spinner over the grid that shows while the view model's IsBusy is
 * true. The amount column picks a cell per row through a template selector fed by the three cell
 * factories stored in the page resources. Scheduled-payment and bill cells reach back to the page
 * itself, by the TransactionsPageData field or a registered name, to use the page's view model.
 * Every grid row's height comes from the query handler, which reads the header and the privilege
 * service.
 */
using ELLEDEX.Globalization.Resources;
using MM.Services.Contracts;
using Mobile.Common.Services;
using Mobile.Extensions;
using Mobile.Models.DataTemplateSelectors;
using Mobile.ViewModels;
using Mobile.Views.Controls;
using MvvmHelpers;
using Syncfusion.SfDataGrid.XForms;
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace Mobile.Views
{
    [Xamarin.Forms.Xaml.XamlCompilation(Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class TransactionsPage : ContentPage
    {
        private IUXPrivilegeService _uxPrivilegeService;
        /// <summary>
        /// Holds the page itself; scheduled-payment cells bind through it, and its ClassId is the
        /// key the row-height handler looks up.
        /// </summary>
        private TransactionsPage TransactionsPageData;
        private ActivityIndicator _activityIndicator;
        private Mobile.Views.Controls.AccountHeader AccountHeader;

        public TransactionsPage()
        {
            InitializeComponent();
            // Resolved after the layout is built; only the row-height handler reads it.
            _uxPrivilegeService = DependencyService.Resolve<IUXPrivilegeService>();
        }

        /// <summary>
        /// Resources are filled before the grid is built because the grid style and the amount
        /// column's template selector read them by key.
        /// </summary>
        private void InitializeComponent()
        {
            TransactionsPageData = this;
            ClassId = nameof(TransactionsPageData);

            Resources = new ResourceDictionary
            {
                { "gridStyles", new GridStyleExtensions() },
                { "PaymentCell", new DataTemplate(CreatePaymentCell) },
                { "ScheduledPaymentCell", new DataTemplate(CreateScheduledPaymentCell) },
                { "BillCell", new DataTemplate(CreateBillCell) }
            };

            Title = Resource.Mobile_TransactionsPage_TitleText;
            this.SetAppThemeColor(BackgroundColorProperty,
                FindAppResource<Color>("LightPrimaryBackgroundColor"),
                FindAppResource<Color>("DarkPrimaryBackgroundColor"));
            BindingContext = new TransactionsViewModel();

            var grid = new Grid();
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

            var accountHeader = AccountHeader = new Mobile.Views.Controls.AccountHeader();
            Grid.SetRow(accountHeader, 0);
            accountHeader.SetBinding(Mobile.Views.Controls.AccountHeader.ShowPayOptionsProperty, "ShowPayOptions");
            grid.Children.Add(accountHeader);

            var dataGrid = new SfDataGrid
            {
                AllowSorting = false,
                AutoGenerateColumns = false,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                AllowPullToRefresh = false,
                GridStyle = (DataGridStyle)Resources["gridStyles"]
            };
            Grid.SetRow(dataGrid, 1);
            dataGrid.QueryRowHeight += SfDataGrid_OnQueryRowHeight;
            dataGrid.SetBinding(SfDataGrid.ItemsSourceProperty, "Transactions");
            dataGrid.SetAppThemeColor(BackgroundColorProperty,
                FindAppResource<Color>("LightPrimaryBackgroundColor"),
                FindAppResource<Color>("DarkPrimaryBackgroundColor"));

            dataGrid.Columns.Add(new GridTextColumn
            {
                CellTextSize = FindAppResource<double>("ExtraSmallSize"),
                HeaderCellTextSize = FindAppResource<double>("SmallSize"),
                HeaderText = Resource.Mobile_TransactionsPage_Date,
                HeaderFontAttribute = FontAttributes.Bold,
                Padding = new Thickness(5, 0, 5, 0),
                Width = 90,
                MappingName = "TransactionDate"
            });

            dataGrid.Columns.Add(new GridTextColumn
            {
                CellTextSize = FindAppResource<double>("ExtraSmallSize"),
                HeaderCellTextSize = FindAppResource<double>("SmallSize"),
                HeaderText = Resource.Mobile_TransactionsPage_Description,
                TextAlignment = TextAlignment.Start,
                HeaderFontAttribute = FontAttributes.Bold,
                ColumnSizer = ColumnSizer.Star,
                MappingName = "DisplayTransactionDescription"
            });

            dataGrid.Columns.Add(new GridTemplateColumn
            {
                MappingName = "Amount",
                CellTextSize = FindAppResource<double>("ExtraSmallSize"),
                Width = 90,
                HeaderText = Resource.Mobile_TransactionsPage_Amount,
                HeaderCellTextSize = FindAppResource<double>("SmallSize"),
                HeaderFontAttribute = FontAttributes.Bold,
                CellTemplateSelector = new TransactionsCellTemplateSelector
                {
                    BillCell = (DataTemplate)Resources["BillCell"],
                    PaymentCell = (DataTemplate)Resources["PaymentCell"],
                    ScheduledPaymentCell = (DataTemplate)Resources["ScheduledPaymentCell"]
                }
            });
            grid.Children.Add(dataGrid);

            _activityIndicator = new ActivityIndicator
            {
                VerticalOptions = LayoutOptions.CenterAndExpand,
                BackgroundColor = Color.Transparent,
                IsRunning = true,
                HeightRequest = 40,
                IsEnabled = true
            };
            Grid.SetRow(_activityIndicator, 1);
            _activityIndicator.SetDynamicResource(ActivityIndicator.ColorProperty, "UtilitySecondaryColor");
            _activityIndicator.SetBinding(IsVisibleProperty, "IsBusy");
            grid.Children.Add(_activityIndicator);

            Content = grid;
        }

        /// <summary>
        /// A payment's amount cell: the amount and a link to its details.
        /// </summary>
        private object CreatePaymentCell() => CreateTransactionTemplate().CreateContent();

        /// <summary>
        /// A bill's amount cell: the amount and a link that opens the bill. Its template finds this
        /// page by the name TransactionsPageData.
        /// </summary>
        private object CreateBillCell()
        {
            // The scope is created and the name registered only on the first bill cell; later
            // cells find the scope and reuse it.
            if (Xamarin.Forms.Internals.NameScope.GetNameScope(this) == null)
            {
                var scope = new Xamarin.Forms.Internals.NameScope();
                ((Xamarin.Forms.Internals.INameScope)scope).RegisterName(nameof(TransactionsPageData), this);
                Xamarin.Forms.Internals.NameScope.SetNameScope(this, scope);
            }
            // The page is the only entry in parentValues, so the template's name and resource
            // lookups resolve against this page.
            return new TransactionAmountTemplate { parentValues = new object[] { this } }.LoadDataTemplate();
        }

        /// <summary>
        /// A scheduled payment's amount cell: the amount and a link that cancels the payment.
        /// </summary>
        private object CreateScheduledPaymentCell()
        {
            var cell = new StackLayout { HorizontalOptions = LayoutOptions.FillAndExpand, VerticalOptions = LayoutOptions.Center, Spacing = 0 };
            var tap = new TapGestureRecognizer();
            // The cell's own BindingContext is the row item, so the command is taken from the
            // page's view model instead.
            tap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.CancelScheduledPaymentCommand", source: TransactionsPageData));
            // Binding "." passes the whole row item to the cancel command.
            tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
            // The tap sits on the whole cell, so tapping the amount reaches the command too,
            // whether or not the cancel label shows.
            cell.GestureRecognizers.Add(tap);

            var amount = new Label { FontSize = FindAppResource<double>("ExtraSmallSize"), HorizontalTextAlignment = TextAlignment.Center };
            amount.SetAppThemeColor(Label.TextColorProperty, FindAppResource<Color>("LightPrimaryTextColor"), FindAppResource<Color>("DarkPrimaryTextColor"));
            amount.SetBinding(Label.TextProperty, "Amount");
            cell.Children.Add(amount);

            var cancel = new Label { FontSize = FindAppResource<double>("ExtraSmallSize"), HorizontalTextAlignment = TextAlignment.Center, TextDecorations = TextDecorations.Underline, Text = Resource.Global_Button_Cancel };
            cancel.SetAppThemeColor(Label.TextColorProperty, FindAppResource<Color>("LightPrimaryTextColor"), FindAppResource<Color>("DarkPrimaryTextColor"));
            cancel.SetBinding(IsVisibleProperty, "ShowCancelScheduledPaymentButton");
            cell.Children.Add(cancel);
            return cell;
        }

        private sealed partial class TransactionAmountTemplate
        {
            /// <summary>
            /// The elements the template's names and resources are looked up in, nearest first.
            /// </summary>
            internal object[] parentValues;
        }

        private static T FindAppResource<T>(string key)
        {
            // A missing key or a value of another type makes this throw.
            return (T)Application.Current.Resources[key];
        }

        void SfDataGrid_OnAutoGeneratingColumn(object sender, Syncfusion.SfDataGrid.XForms.AutoGeneratingColumnEventArgs e)
        {
            // On iOS, the date column loses its right padding and the amount column its left, and
            // other sides are kept.
            if (e.Column.MappingName.Equals("Transaction_Date"))
            {
                e.Column.Binding = GridBindingExtensionCollection.GridDateSorter();
                e.Column.SortComparer = GridComparerCollection.GridDateComparer();

                if (Device.RuntimePlatform == Device.iOS)
                {
                    Thickness columnPadding = e.Column.Padding;
                    columnPadding.Right = 0;
                    e.Column.Padding = columnPadding;
                }
            }
            else if (e.Column.MappingName.Equals("Amount"))
            {
                if (Device.RuntimePlatform == Device.iOS)
                {
                    Thickness columnPadding = e.Column.Padding;
                    columnPadding.Left = 0;
                    e.Column.Padding = columnPadding;
                }
            }
        }

        void SfDataGrid_OnQueryRowHeight(object sender, Syncfusion.SfDataGrid.XForms.QueryRowHeightEventArgs e)
        {
            // With pages on the navigation stack, height is 50 when the privilege setting is on
            // and 40 otherwise; with an empty stack it is 0.
            var height = Navigation.NavigationStack.Count > 0 ? _uxPrivilegeService.EnableUXPrivilegesSetting ? 50d : 40d : 0;
            Dictionary<string, double> dict = new Dictionary<string, double>();

            if (TransactionsPageData != null && AccountHeader != null
                && AccountHeader.IsVisible)
            {
                // A visible header overrides that, so a header 60 high gives 60.
                height = AccountHeader.IsVisible ? AccountHeader.Height : height;
            }

            // The key equals the ClassId set in InitializeComponent, so the lookup below matches;
            // 50 becomes a row height of 70.
            dict.Add("TransactionsPageData", height + 20);

            if (TransactionsPageData != null && TransactionsPageData.ClassId != null
                && dict.TryGetValue(TransactionsPageData.ClassId, out double groupHeaderHeight))
            {
                // No row index is checked, so every row, the header row included, gets this
                // height.
                e.Height = groupHeaderHeight;
                e.Handled = true;
            }
        }
    }
}
