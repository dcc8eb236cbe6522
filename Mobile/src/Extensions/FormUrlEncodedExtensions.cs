using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace Mobile.Extensions
{
    public static class FormUrlEncodedExtensions
    {
        /// <summary>
        /// The object's public properties as form-url-encoded text, e.g. "Query=a+b&amp;MaxResults=5".
        /// Null properties are left out; a list gives one indexed key per item
        /// ("AccountNumbers[0]=A&amp;AccountNumbers[1]=B"); enums give their names, dates the
        /// round-trip format and a nested model (a class of its own) its JSON.
        /// </summary>
        public static Task<string> ToFormUrlEncodedContent(this object obj)
        {
            var pairs = new List<KeyValuePair<string, string>>();

            foreach (var property in obj.GetType().GetProperties().Where(p => p.CanRead && p.GetIndexParameters().Length == 0))
            {
                var value = property.GetValue(obj);

                if (value is IEnumerable items && !(value is string))
                {
                    int i = 0;
                    foreach (var item in items)
                    {
                        pairs.Add(new KeyValuePair<string, string>($"{property.Name}[{i++}]", FormatValue(item)));
                    }
                }
                else if (value != null)
                {
                    pairs.Add(new KeyValuePair<string, string>(property.Name, FormatValue(value)));
                }
            }

            return new FormUrlEncodedContent(pairs).ReadAsStringAsync();
        }

        private static string FormatValue(object value)
        {
            switch (value)
            {
                case null:
                    return string.Empty;
                case DateTime dateTime:
                    return dateTime.ToString("o", CultureInfo.InvariantCulture);
                case DateTimeOffset dateTimeOffset:
                    return dateTimeOffset.ToString("o", CultureInfo.InvariantCulture);
                case IFormattable formattable when !(value is Enum):
                    return formattable.ToString(null, CultureInfo.InvariantCulture);
                default:
                    return value.GetType().IsClass && !(value is string) ? JsonConvert.SerializeObject(value) : value.ToString();
            }
        }
    }
}
