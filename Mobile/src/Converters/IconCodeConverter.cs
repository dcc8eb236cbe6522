using System;
using System.Globalization;
using System.Reflection;
using ELLEDEX.Shared.DataModel.Enumerations;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Converters
{
    /// <summary>
    /// The icon-font glyph of an enum value (a service type, an activity, ...), read from the
    /// FontAwesomeIcon attribute on its member; a value without one gives an empty string. Used in
    /// XAML as {converters:IconCodeConverter}.
    /// </summary>
    public class IconCodeConverter : IValueConverter, IMarkupExtension<IconCodeConverter>
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (!(value is Enum e))
            {
                return string.Empty;
            }

            var field = e.GetType().GetField(e.ToString());
            return field?.GetCustomAttribute<FontAwesomeIconAttribute>()?.IconCode ?? string.Empty;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public IconCodeConverter ProvideValue(IServiceProvider serviceProvider) => this;

        object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider) => this;
    }
}
