using System;
using System.Collections;
using System.Globalization;
using Mobile.Models.Billing;

namespace Mobile.Extensions
{
    /// <summary>
    /// Sort comparers for data grid columns.
    /// </summary>
    public static class GridComparerCollection
    {
        /// <summary>
        /// Orders transactions by their date text read as a date (unreadable dates first).
        /// </summary>
        public static IComparer GridDateComparer() => new DateComparer();

        private class DateComparer : IComparer
        {
            public int Compare(object x, object y) => Nullable.Compare(Date(x), Date(y));

            private static DateTime? Date(object item) =>
                DateTime.TryParse((item as TransactionInfo)?.TransactionDate, CultureInfo.InvariantCulture, DateTimeStyles.None, out var date) ? date : (DateTime?)null;
        }
    }
}
