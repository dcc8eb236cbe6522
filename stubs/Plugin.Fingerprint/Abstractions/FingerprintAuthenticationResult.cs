// Stand-in for Plugin.Fingerprint.Abstractions.FingerprintAuthenticationResult
// (Plugin.Fingerprint): whether the user was recognised, else why not.
namespace Plugin.Fingerprint.Abstractions
{
    public class FingerprintAuthenticationResult
    {
        public bool Authenticated { get; set; }

        public string ErrorMessage { get; set; }
    }
}
