using System;
using System.Globalization;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Converters
{
    /// <summary>
    /// The opposite of a bool (a value that is not a bool counts as false, so it gives true). Used
    /// in XAML as {converters:InverseBoolConverter}, e.g. to show something while a flag is off.
    /// </summary>
    public class InverseBoolConverter : IValueConverter, IMarkupExtension<InverseBoolConverter>
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return !(value is bool b && b);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return !(value is bool b && b);
        }

        public InverseBoolConverter ProvideValue(IServiceProvider serviceProvider) => this;

        object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider) => this;
    }
}
