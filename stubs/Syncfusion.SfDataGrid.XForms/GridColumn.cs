// Stand-in for Syncfusion.SfDataGrid.XForms.GridColumn, GridTextColumn, GridDateTimeColumn,
// GridNumericColumn, GridTemplateColumn and ColumnSizer (Syncfusion Xamarin DataGrid): a column
// names the item property it shows (MappingName) and its header and cell look; a template
// column makes each cell from its CellTemplateSelector.
using System.Collections;
using Xamarin.Forms;

namespace Syncfusion.SfDataGrid.XForms
{
    public enum ColumnSizer
    {
        Star,
        LastColumnFill
    }

    public class GridColumn
    {
        public string MappingName { get; set; }

        public string HeaderText { get; set; }

        public double Width { get; set; }

        public double MinimumWidth { get; set; }

        public Thickness Padding { get; set; }

        public TextAlignment TextAlignment { get; set; }

        public TextAlignment HeaderTextAlignment { get; set; }

        public FontAttributes HeaderFontAttribute { get; set; }

        public double CellTextSize { get; set; }

        public double HeaderCellTextSize { get; set; }

        public ColumnSizer ColumnSizer { get; set; }

        public BindingBase Binding { get; set; }

        public IComparer SortComparer { get; set; }

        internal virtual string CellText(object value) => value?.ToString();
    }

    public class GridTextColumn : GridColumn
    {
    }

    public class GridNumericColumn : GridColumn
    {
    }

    public class GridDateTimeColumn : GridColumn
    {
        public string Format { get; set; }

        internal override string CellText(object value) =>
            value is System.DateTime date && !string.IsNullOrEmpty(Format) ? date.ToString(Format) : base.CellText(value);
    }

    public class GridTemplateColumn : GridColumn
    {
        public DataTemplate CellTemplateSelector { get; set; }
    }
}
