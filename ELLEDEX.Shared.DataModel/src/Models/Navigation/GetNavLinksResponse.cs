using ELLEDEX.Shared.DataModel.Contracts.Navigation;
using ELLEDEX.Shared.DataModel.Enumerations.Navigation;
using Newtonsoft.Json;

namespace ELLEDEX.Shared.DataModel.Models.Navigation
{
    /// <summary>
    ///     Contains nav link and title information(that the provided Employee is allowed to see)
    /// </summary>
    public class GetNavLinksResponse : IGetNavLinksResponse
    {
        /// <summary>
        /// Json.NET uses this constructor, so a missing array comes through as null rather than
        /// empty.
        /// </summary>
        [JsonConstructor]
        public GetNavLinksResponse(NavLinkInfo[] navLinkInfos = null)
        {
            // Concrete NavLinkInfo items are stored behind the interface type.
            NavLinkInfos = navLinkInfos;
        }

        /// <summary>
        ///     Status of the response
        /// </summary>
        public GetNavLinksResponseStatus Status { get; set; }

        /// <summary>
        ///     Contains a detailed exception message
        /// </summary>
        public string ErrorMessage { get; set; }

        /// <summary>
        ///     Nav Link and Title information
        /// </summary>
        public INavLinkInfo[] NavLinkInfos { get; set; }
    }
}
