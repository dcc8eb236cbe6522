// Stand-in for Xamarin.Essentials.Connectivity (Xamarin.Essentials): the network access named by
// the setting DEVICE_CONNECTIVITY (a NetworkAccess name; default Internet), read on each call.
using System;

namespace Xamarin.Essentials
{
    public static class Connectivity
    {
        public static NetworkAccess NetworkAccess =>
            Enum.TryParse(Environment.GetEnvironmentVariable("DEVICE_CONNECTIVITY") ?? nameof(NetworkAccess.Internet), true, out NetworkAccess access) ? access : NetworkAccess.Unknown;
    }

    public enum NetworkAccess
    {
        Unknown,
        None,
        Local,
        ConstrainedInternet,
        Internet
    }
}
