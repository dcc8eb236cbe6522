// Stand-in for Syncfusion.SfDataGrid.XForms.SfDataGrid and its event arguments (Syncfusion Xamarin
// DataGrid): a ContentView holding a StackLayout with a header row (one Label per column) and one
// row per item of ItemsSource, each cell a Label with the item's MappingName value or, for a
// template column, the view its template makes. QueryRowHeight and QueryCellStyle are asked for
// each row and cell as the rows are made. Sorting, grouping and pull-to-refresh are not done here.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using Xamarin.Forms;

namespace Syncfusion.SfDataGrid.XForms
{
    public class QueryRowHeightEventArgs : EventArgs
    {
        public int RowIndex { get; internal set; }

        public double Height { get; set; }

        public bool Handled { get; set; }
    }

    public class CellStyle
    {
        public Color ForegroundColor { get; set; }
    }

    public class QueryCellStyleEventArgs : EventArgs
    {
        public object RowData { get; internal set; }

        public CellStyle Style { get; } = new CellStyle();

        public bool Handled { get; set; }
    }

    public class AutoGeneratingColumnEventArgs : EventArgs
    {
        public GridColumn Column { get; set; }
    }

    public class GridColumnSizer
    {
    }

    public enum NavigationMode
    {
        Row,
        Cell
    }

    public class SfDataGrid : ContentView
    {
        public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(
            nameof(ItemsSource), typeof(IEnumerable), typeof(SfDataGrid), null, propertyChanged: OnItemsSourceChanged);

        readonly StackLayout _rows = new StackLayout { Spacing = 0 };
        DataGridStyle _gridStyle;

        public SfDataGrid()
        {
            Content = _rows;
            Columns.CollectionChanged += (sender, e) => Render();
        }

        public event EventHandler<QueryRowHeightEventArgs> QueryRowHeight;

        public event EventHandler<QueryCellStyleEventArgs> QueryCellStyle;

        public IEnumerable ItemsSource
        {
            get => (IEnumerable)GetValue(ItemsSourceProperty);
            set => SetValue(ItemsSourceProperty, value);
        }

        public ObservableCollection<GridColumn> Columns { get; } = new ObservableCollection<GridColumn>();

        public DataGridStyle GridStyle
        {
            get => _gridStyle;
            set
            {
                _gridStyle = value;
                Render();
            }
        }

        /// <summary>
        /// Only stored in this stub: nothing reads it, only the Columns collection shapes the grid,
        /// and AutoGeneratingColumn is never raised. In Syncfusion, setting it builds columns from
        /// the public properties of the items.
        /// </summary>
        public bool AutoGenerateColumns { get; set; }

        public bool AllowSorting { get; set; }

        public bool AllowPullToRefresh { get; set; }

        /// <summary>
        /// Only stored in this stub: a column gets its Width or the layout's own size. In
        /// Syncfusion, the sizer sets the column widths.
        /// </summary>
        public ColumnSizer ColumnSizer { get; set; }

        static void OnItemsSourceChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var grid = (SfDataGrid)bindable;
            if (oldValue is INotifyCollectionChanged oldCollection)
                oldCollection.CollectionChanged -= grid.OnItemsChanged;
            if (newValue is INotifyCollectionChanged newCollection)
                newCollection.CollectionChanged += grid.OnItemsChanged;
            grid.Render();
        }

        void OnItemsChanged(object sender, NotifyCollectionChangedEventArgs e) => Render();

        void Render()
        {
            _rows.Children.Clear();
            if (Columns.Count == 0)
                return;
            var header = new StackLayout { Orientation = StackOrientation.Horizontal, BackgroundColor = _gridStyle?.GetHeaderBackgroundColor() ?? Color.Default };
            foreach (var column in Columns)
            {
                var label = Cell(column, column.HeaderText);
                label.FontAttributes = column.HeaderFontAttribute;
                label.HorizontalTextAlignment = column.HeaderTextAlignment;
                label.TextColor = _gridStyle?.GetHeaderForegroundColor() ?? Color.Default;
                if (column.HeaderCellTextSize > 0)
                    label.FontSize = column.HeaderCellTextSize;
                header.Children.Add(label);
            }
            _rows.Children.Add(header);
            if (ItemsSource == null)
                return;
            var rowIndex = 0;
            foreach (var item in ItemsSource)
            {
                var row = new StackLayout { Orientation = StackOrientation.Horizontal, BackgroundColor = _gridStyle?.GetRecordBackgroundColor() ?? Color.Default };
                foreach (var column in Columns)
                    row.Children.Add(RecordCell(column, item));
                // Record rows are numbered from 1, and the header row is never asked about its
                // height. Syncfusion also raises QueryRowHeight for the header row, at index 0.
                var height = new QueryRowHeightEventArgs { RowIndex = ++rowIndex };
                QueryRowHeight?.Invoke(this, height);
                if (height.Handled)
                    row.HeightRequest = height.Height;
                _rows.Children.Add(row);
            }
        }

        View RecordCell(GridColumn column, object item)
        {
            if (column is GridTemplateColumn templateColumn && templateColumn.CellTemplateSelector != null)
            {
                var template = templateColumn.CellTemplateSelector is DataTemplateSelector selector
                    ? selector.SelectTemplate(item, this)
                    : templateColumn.CellTemplateSelector;
                var view = (View)template.CreateContent();
                view.BindingContext = item;
                if (column.Width > 0)
                    view.WidthRequest = column.Width;
                return view;
            }
            var value = string.IsNullOrEmpty(column.MappingName) ? null : item?.GetType().GetProperty(column.MappingName)?.GetValue(item);
            var label = Cell(column, column.CellText(value));
            label.HorizontalTextAlignment = column.TextAlignment;
            label.TextColor = _gridStyle?.GetRecordForegroundColor() ?? Color.Default;
            if (column.CellTextSize > 0)
                label.FontSize = column.CellTextSize;
            var style = new QueryCellStyleEventArgs { RowData = item };
            QueryCellStyle?.Invoke(this, style);
            if (style.Handled)
                label.TextColor = style.Style.ForegroundColor;
            return label;
        }

        static Label Cell(GridColumn column, string text)
        {
            var label = new Label { Text = text, Padding = column.Padding, MinimumWidthRequest = column.MinimumWidth };
            if (column.Width > 0)
                label.WidthRequest = column.Width;
            return label;
        }
    }
}
