using System;
using System.Text;
using System.Security.Cryptography;

namespace ELLEDEX.Shared.DataModel.Helpers
{
    /// <summary>
    /// PKCE and state values for the OAuth sign-in from the app.
    /// </summary>
    public class OauthHelper
    {
        public string GeneratePkceCodeVerifier()
        {
            // The code verifier is a random cryptographic string using the characters A-Z, a-z, 0-9, and the punctuation characters - _ ~ (hyphen, period, underscore, and tilde), between 43 and 128 characters long.
            // 43 characters is the minimum length required by RFC 7636, and 128 is the maximum length allowed. 32 character array length will produce a base64 string that is at least 43 characters as the string is required to be padded to the nearest 4 base64 characters with equals signs ("=")...
            var rng = RandomNumberGenerator.Create();
            var code_verifier_bytes = new byte[32];
            rng.GetBytes(code_verifier_bytes);

            // Thirty-two bytes give 44 Base64 characters; dropping padding leaves 43, and the
            // swaps make the text URL safe.
            var retString = Convert.ToBase64String(code_verifier_bytes)
                                   .TrimEnd('=')
                                   .Replace('+', '-')
                                   .Replace('/', '_');

            return retString;
        }
        
        /// <summary>
        /// Built the same way as the verifier so it is random and URL safe.
        /// </summary>
        public string GeneratePkceState()
        {
            var rng = RandomNumberGenerator.Create();
            var code_verifier_bytes = new byte[32];
            rng.GetBytes(code_verifier_bytes);

            var retString = Convert.ToBase64String(code_verifier_bytes)
                                   .TrimEnd('=')
                                   .Replace('+', '-')
                                   .Replace('/', '_');

            return retString;
        }

        public string GeneratePkceCodeChallenge(string code_verifier, string code_challenge_method)
        {
            // We're using "S256" code_challenge method as recommended by rfc7636 because it doesn't reveal the code_verifier in the "code_challenge" value.
            // https://tools.ietf.org/html/rfc7636#section-5.1
            string retString;
            if (code_challenge_method == "S256")
            {
                using (var sha256 = SHA256.Create())
                {
                    var code_challenge_bytes = sha256.ComputeHash(Encoding.UTF8.GetBytes(code_verifier));
                    retString = Convert.ToBase64String(code_challenge_bytes)
                                       .TrimEnd('=')
                                       .Replace('+', '-')
                                       .Replace('/', '_');
                }
            }
            else
            {
                // Any method other than "S256" treats the challenge as the verifier itself.
                retString = code_verifier;
            }

            return retString;
        }

        public bool PkceStateVerified(string stateFromServer, string stateFromLocal)
        {
            // https://tools.ietf.org/html/rfc6749#section-10.12
            return stateFromServer == stateFromLocal;
        }
        public bool PkceCodeChallengeVerified(string code_verifier, string code_challenge, string code_challenge_method)
        {
            // This method can be used in case the back-end wants to validate the "code_verifier" an "code_challenge" issued by the mobile app independently.
            return (code_verifier == null && code_challenge == null) || (code_challenge == GeneratePkceCodeChallenge(code_verifier, code_challenge_method));
        }
    }
}
