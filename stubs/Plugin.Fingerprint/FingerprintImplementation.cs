// Stand-in for Plugin.Fingerprint's FingerprintImplementation (Plugin.Fingerprint): a fingerprint
// sensor that answers from settings of the device stand-in, read on each call:
// DEVICE_FINGERPRINT = "enrolled" when a finger is enrolled (none by default), and
// DEVICE_FINGERPRINT_MATCH = "no" when the finger touched does not match (it matches by default).
using System;
using System.Threading.Tasks;
using Plugin.Fingerprint.Abstractions;

namespace Plugin.Fingerprint
{
    public sealed class FingerprintImplementation
    {
        private static bool Enrolled => string.Equals(Environment.GetEnvironmentVariable("DEVICE_FINGERPRINT"), "enrolled", StringComparison.OrdinalIgnoreCase);

        public Task<AuthenticationType> GetAuthenticationTypeAsync()
        {
            return Task.FromResult(AuthenticationType.Fingerprint);
        }

        public Task<FingerprintAvailability> GetAvailabilityAsync()
        {
            return Task.FromResult(Enrolled ? FingerprintAvailability.Available : FingerprintAvailability.NoFingerprint);
        }

        public Task<FingerprintAuthenticationResult> AuthenticateAsync(AuthenticationRequestConfiguration authRequestConfig)
        {
            Console.WriteLine($"[Fingerprint] {authRequestConfig.Title}: {authRequestConfig.Reason}");
            if (!Enrolled)
                return Task.FromResult(new FingerprintAuthenticationResult { ErrorMessage = "No fingerprint is enrolled on this device." });
            if (string.Equals(Environment.GetEnvironmentVariable("DEVICE_FINGERPRINT_MATCH"), "no", StringComparison.OrdinalIgnoreCase))
                return Task.FromResult(new FingerprintAuthenticationResult { ErrorMessage = "Fingerprint not recognized." });
            return Task.FromResult(new FingerprintAuthenticationResult { Authenticated = true });
        }
    }
}
