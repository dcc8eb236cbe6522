/*
 * Levels of when authentication is needed, each with a localized label key.
 */
using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.CustomAttributes;

namespace ELLEDEX.Shared.DataModel.Enumerations
{
    public enum AuthenticationRequired
    {
        /// <summary>
        /// Values are implicit, so NotRequired is 0 and the default, up through Always at 3.
        /// </summary>
        [Name("Enum_AuthenticationRequired_NotRequired", typeof(Resource))]
        NotRequired,

        [Name("Enum_AuthenticationRequired_NoAuthentication", typeof(Resource))]
        NoAuthentication,

        [Name("Enum_AuthenticationRequired_SomeAuthentication", typeof(Resource))]
        SomeAuthentication,

        [Name("Enum_AuthenticationRequired_Always", typeof(Resource))]
        Always
    }
}
