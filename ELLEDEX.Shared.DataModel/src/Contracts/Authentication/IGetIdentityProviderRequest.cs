/*
 * Request holding only an email address, used to look up an identity provider.
 */
namespace ELLEDEX.Shared.DataModel.Contracts.Authentication
{
    public interface IGetIdentityProviderRequest
    {
        string EmailAddress { get; set; }
    }
}
