// Stand-in for Xamarin.Essentials.SecureStorage (Xamarin.Essentials): each key is a file in the
// folder named by the setting DEVICE_STORAGE_DIR (default "mobile-device-storage" under the temp
// folder), read on each call, so the host empties storage by pointing the setting at a new folder.
using System;
using System.IO;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class SecureStorage
    {
        private static string PathOf(string key)
        {
            var folder = Path.Combine(Environment.GetEnvironmentVariable("DEVICE_STORAGE_DIR") ?? Path.Combine(Path.GetTempPath(), "mobile-device-storage"), "SecureStorage");
            Directory.CreateDirectory(folder);
            return Path.Combine(folder, Uri.EscapeDataString(key));
        }

        public static Task<string> GetAsync(string key)
        {
            var path = PathOf(key);
            return Task.FromResult(File.Exists(path) ? File.ReadAllText(path) : null);
        }

        public static Task SetAsync(string key, string value)
        {
            if (value == null)
                throw new ArgumentNullException(nameof(value));
            File.WriteAllText(PathOf(key), value);
            return Task.CompletedTask;
        }

        public static bool Remove(string key)
        {
            var path = PathOf(key);
            if (!File.Exists(path))
                return false;
            File.Delete(path);
            return true;
        }
    }
}
