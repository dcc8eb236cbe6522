/*
 * Maps a bound alert group to an icon glyph. It reads the NotificationCategoryType attribute from
 * the NotificationType of the group's first setting and hands that category to IconCodeConverter.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Linq;
using ELLEDEX.Shared.DataModel.Enumerations;
using Mobile.Models.Notification;
using Xamarin.Forms;

namespace Mobile.Converters
{
    /// <summary>
    /// The icon of an alert group: the icon of the category of the group's first alert.
    /// </summary>
    public class AlertCategoryIconConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A null, non-enumerable or empty value, or one with no CommunicationSetting items,
            // gives a null category, and IconCodeConverter then returns an empty string.
            var setting = (value as IEnumerable)?.OfType<CommunicationSetting>().FirstOrDefault();
            var category = setting?.NotificationType.GetAttribute<NotificationCategoryTypeAttribute>()?.NotificationCategoryType;
            return new IconCodeConverter().Convert(category, targetType, parameter, culture);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
