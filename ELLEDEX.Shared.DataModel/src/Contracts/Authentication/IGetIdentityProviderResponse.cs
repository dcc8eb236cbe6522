/*
 * Response returning the identity provider for the requested email as one string.
 */
namespace ELLEDEX.Shared.DataModel.Contracts.Authentication
{
    public interface IGetIdentityProviderResponse
    {
        string IdentityProvider { get; set; }
    }
}
