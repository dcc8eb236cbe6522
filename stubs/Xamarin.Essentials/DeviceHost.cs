// Part of the Xamarin.Essentials stand-in, not of the Essentials API: what the host (device
// stand-in, tests) reads back. Browser and Launcher print each URI they are asked to open and keep
// the last one here.
using System;

namespace Xamarin.Essentials
{
    public static class DeviceHost
    {
        public static Uri LastOpenedUri { get; private set; }

        internal static void Open(string opener, Uri uri)
        {
            LastOpenedUri = uri;
            Console.WriteLine($"[{opener}] opened {uri}");
        }
    }
}
