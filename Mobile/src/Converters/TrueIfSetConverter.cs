using System;
using System.Globalization;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Converters
{
    /// <summary>
    /// True when the value is set: not null, and for text not blank. Used in XAML as
    /// {converters:TrueIfSetConverter}, for example to show a validation message only when there is one.
    /// </summary>
    public class TrueIfSetConverter : IValueConverter, IMarkupExtension<TrueIfSetConverter>
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is string text ? !string.IsNullOrWhiteSpace(text) : value != null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public TrueIfSetConverter ProvideValue(IServiceProvider serviceProvider) => this;

        object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider) => this;
    }
}
