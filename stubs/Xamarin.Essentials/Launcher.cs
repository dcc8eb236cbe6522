// Stand-in for Xamarin.Essentials.Launcher (Xamarin.Essentials): there is no other app to open;
// the URI is printed and kept in DeviceHost.LastOpenedUri.
using System;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class Launcher
    {
        public static Task OpenAsync(string uri)
        {
            DeviceHost.Open("Launcher", new Uri(uri));
            return Task.CompletedTask;
        }
    }
}
