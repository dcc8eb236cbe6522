/*
 * Navigation link response with a status enum, an error message and the links as an array rather
 * than a list.
 */
using ELLEDEX.Shared.DataModel.Enumerations.Navigation;

namespace ELLEDEX.Shared.DataModel.Contracts.Navigation
{
    public interface IGetNavLinksResponse
    {
        GetNavLinksResponseStatus Status { get; set; }
        string ErrorMessage { get; set; }
        INavLinkInfo[] NavLinkInfos { get; set; }
    }
}
