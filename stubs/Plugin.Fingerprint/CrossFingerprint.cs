// Stand-in for Plugin.Fingerprint.CrossFingerprint (Plugin.Fingerprint): the device's sensor.
namespace Plugin.Fingerprint
{
    public static class CrossFingerprint
    {
        public static FingerprintImplementation Current { get; } = new FingerprintImplementation();
    }
}
