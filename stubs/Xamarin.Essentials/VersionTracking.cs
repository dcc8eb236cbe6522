// Stand-in for Xamarin.Essentials.VersionTracking (Xamarin.Essentials): the installed app's
// version and build, from the settings DEVICE_APP_VERSION (default "1.0.0") and DEVICE_APP_BUILD
// (default "1"), read on each call.
using System;

namespace Xamarin.Essentials
{
    public static class VersionTracking
    {
        public static string CurrentVersion => Environment.GetEnvironmentVariable("DEVICE_APP_VERSION") ?? "1.0.0";

        public static string CurrentBuild => Environment.GetEnvironmentVariable("DEVICE_APP_BUILD") ?? "1";
    }
}
