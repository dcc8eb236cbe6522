// Stand-in for Plugin.Fingerprint.Abstractions.AuthenticationType (Plugin.Fingerprint): the kind
// of biometric sensor.
namespace Plugin.Fingerprint.Abstractions
{
    public enum AuthenticationType
    {
        Fingerprint,
        Face
    }
}
