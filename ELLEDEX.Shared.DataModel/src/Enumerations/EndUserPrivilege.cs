/*
 * Defines a short-backed privilege list with one member, ThirdPartyDownload = 1. Its
 * LocalizedDescription and Name attributes carry the same resource key, and 0 has no name.
 */
using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.CustomAttributes;
using System;

namespace ELLEDEX.Shared.DataModel.Enumerations
{
    [Serializable]
    public enum EndUserPrivilege : short
    {

        [LocalizedDescription("Enum_EndUserPrivilege_Third_Party_Download", typeof(Resource))]
        [Name("Enum_EndUserPrivilege_Third_Party_Download", typeof(Resource))]
        ThirdPartyDownload = 1
    }
}
