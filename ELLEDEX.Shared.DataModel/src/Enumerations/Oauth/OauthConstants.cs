/*
 * Holds S256, the code challenge method identifier used in OAuth PKCE, as a compile-time constant.
 */
namespace ELLEDEX.Shared.DataModel.Enumerations.Oauth
{
    public class OauthConstants
    {
        public const string S256 = "S256";
    }
}
