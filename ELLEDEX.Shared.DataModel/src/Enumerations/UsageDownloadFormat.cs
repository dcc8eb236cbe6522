/*
 * Usage export formats, GreenButton 1 and Csv 2, each labelled through a Name key into Resource.
 */
using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.CustomAttributes;

namespace ELLEDEX.Shared.DataModel.Enumerations
{
    public enum UsageDownloadFormat
    {
        [Name("Enum_UsageDownloadFormat_Green_Button", typeof(Resource), false)]
        GreenButton = 1,

        [Name("Enum_UsageDownloadFormat_CSV", typeof(Resource), false)]
        Csv = 2
    }
}
