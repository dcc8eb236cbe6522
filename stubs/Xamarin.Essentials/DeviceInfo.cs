// Stand-in for Xamarin.Essentials.DeviceInfo and DevicePlatform (Xamarin.Essentials): the platform
// named by the setting DEVICE_PLATFORM (default Android), read on each call.
using System;

namespace Xamarin.Essentials
{
    public static class DeviceInfo
    {
        public static DevicePlatform Platform => new DevicePlatform(Environment.GetEnvironmentVariable("DEVICE_PLATFORM") ?? "Android");
    }

    public readonly struct DevicePlatform : IEquatable<DevicePlatform>
    {
        private readonly string _devicePlatform;

        internal DevicePlatform(string devicePlatform)
        {
            _devicePlatform = devicePlatform;
        }

        public static DevicePlatform Android { get; } = new DevicePlatform("Android");

        public static DevicePlatform iOS { get; } = new DevicePlatform("iOS");

        public bool Equals(DevicePlatform other) => string.Equals(_devicePlatform, other._devicePlatform, StringComparison.OrdinalIgnoreCase);

        public override bool Equals(object obj) => obj is DevicePlatform other && Equals(other);

        public override int GetHashCode() => _devicePlatform == null ? 0 : StringComparer.OrdinalIgnoreCase.GetHashCode(_devicePlatform);

        public override string ToString() => _devicePlatform ?? string.Empty;

        public static bool operator ==(DevicePlatform left, DevicePlatform right) => left.Equals(right);

        public static bool operator !=(DevicePlatform left, DevicePlatform right) => !left.Equals(right);
    }
}
