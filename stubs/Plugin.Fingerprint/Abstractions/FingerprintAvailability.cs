// Stand-in for Plugin.Fingerprint.Abstractions.FingerprintAvailability (Plugin.Fingerprint):
// whether the sensor can be used.
namespace Plugin.Fingerprint.Abstractions
{
    public enum FingerprintAvailability
    {
        Available,
        NoFingerprint
    }
}
