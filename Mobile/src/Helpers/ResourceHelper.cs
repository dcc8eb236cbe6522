using Xamarin.Forms;

namespace Mobile.Helpers
{
    /// <summary>
    /// Reads and writes the application's resource dictionary, which the views bind with
    /// DynamicResource.
    /// </summary>
    public static class ResourceHelper
    {
        /// <summary>
        /// Stores the value (a colour as its hex text, a logo as its URL) for the theme: the given
        /// one, else the app's current theme. A missing value for that theme falls back to the
        /// other one; with neither, the resource keeps what it holds (App.xaml's default).
        /// </summary>
        public static void SetResource(string key, string lightValue, string darkValue, OSAppTheme requestedTheme = OSAppTheme.Unspecified)
        {
            var theme = requestedTheme == OSAppTheme.Unspecified ? Application.Current.RequestedTheme : requestedTheme;
            var value = theme == OSAppTheme.Dark ? darkValue ?? lightValue : lightValue ?? darkValue;

            if (value != null)
            {
                Application.Current.Resources[key] = value;
            }
        }

        /// <summary>
        /// The resource for the key, or default(T) when there is none.
        /// </summary>
        public static T GetResource<T>(string key)
        {
            return Application.Current.Resources.TryGetValue(key, out object value) && value is T typed ? typed : default;
        }
    }
}
