/*
 * A request type with no members; it only carries the nav-links request interface.
 */
using ELLEDEX.Shared.DataModel.Contracts.Navigation;
using ELLEDEX.Shared.DataModel.Enumerations.Navigation;
using Newtonsoft.Json;

namespace ELLEDEX.Shared.DataModel.Models.Navigation
{
    public class GetNavLinksRequest : IGetNavLinksRequest
    {
       
    }
}
