// Stand-in for Xamarin.Essentials.Browser and its launch options (Xamarin.Essentials): there is no
// browser here; the URI is printed and kept in DeviceHost.LastOpenedUri.
using System;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class Browser
    {
        public static Task OpenAsync(string uri, BrowserLaunchOptions options)
        {
            return OpenAsync(new Uri(uri), options);
        }

        public static Task<bool> OpenAsync(Uri uri, BrowserLaunchOptions options)
        {
            DeviceHost.Open("Browser", uri);
            // This stub always reports success. In Xamarin.Essentials, the result says whether a
            // browser was opened.
            return Task.FromResult(true);
        }
    }

    public class BrowserLaunchOptions
    {
        public BrowserLaunchFlags Flags { get; set; }

        public BrowserLaunchMode LaunchMode { get; set; }

        public BrowserTitleMode TitleMode { get; set; }

        public System.Drawing.Color? PreferredToolbarColor { get; set; }

        public System.Drawing.Color? PreferredControlColor { get; set; }
    }

    [Flags]
    public enum BrowserLaunchFlags
    {
        None = 0
    }

    public enum BrowserLaunchMode
    {
        SystemPreferred
    }

    public enum BrowserTitleMode
    {
        Default
    }
}
