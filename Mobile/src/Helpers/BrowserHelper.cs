/*
 * Builds default options for opening a URL in the system browser, taking toolbar and control
 * colours from app resources so the browser matches the app's theme.
 */
using System;
using System.Drawing;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Mobile.Helpers
{
    public static class BrowserHelper
    {
        public static BrowserLaunchOptions DefaultBrowserLaunchOptions(BrowserLaunchMode browserLaunchMode = BrowserLaunchMode.SystemPreferred)
        {
            // a default set of params for certain system browser launches
            // you can instantiate a new BrowserLaunchOptions and override as needed
            BrowserLaunchOptions browserOptions = new BrowserLaunchOptions();
            browserOptions.Flags = BrowserLaunchFlags.None;
            browserOptions.LaunchMode = browserLaunchMode;
            browserOptions.TitleMode = BrowserTitleMode.Default;
            // A Dark requested theme takes the dark background resource; any other theme takes the
            // light one. The result is converted to System.Drawing.Color.
            browserOptions.PreferredToolbarColor = (System.Drawing.Color)(Application.Current.RequestedTheme == OSAppTheme.Dark ? ResourceHelper.GetResource<Xamarin.Forms.Color>("DarkPrimaryBackgroundColor") : ResourceHelper.GetResource<Xamarin.Forms.Color>("LightPrimaryBackgroundColor"));
            // This resource is stored as a hex string and parsed with Color.FromHex.
            browserOptions.PreferredControlColor = (System.Drawing.Color)Xamarin.Forms.Color.FromHex(ResourceHelper.GetResource<string>("UtilityPrimaryColor"));
            return browserOptions;
        }
    }
}
