using System;
using System.Globalization;
using Mobile.Models.Billing;
using Xamarin.Forms;

namespace Mobile.Extensions
{
    /// <summary>
    /// Cell bindings for data grid columns.
    /// </summary>
    public static class GridBindingExtensionCollection
    {
        /// <summary>
        /// A transaction's date text as a date, so the column sorts by date.
        /// </summary>
        public static BindingBase GridDateSorter() => new Binding(nameof(TransactionInfo.TransactionDate), converter: new DateTextConverter());

        private class DateTextConverter : IValueConverter
        {
            public object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
                DateTime.TryParse(value as string, CultureInfo.InvariantCulture, DateTimeStyles.None, out var date) ? date : value;

            public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) =>
                value is DateTime date ? date.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) : value;
        }
    }
}
