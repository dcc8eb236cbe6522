/*
 * Three block levels, 0 to 2, with None as the default. Each Name passes a Resource entry name
 * through nameof, so renaming that entry without updating it here stops compilation.
 */
using ELLEDEX.Globalization;
using ELLEDEX.Globalization.Resources;

namespace ELLEDEX.Shared.DataModel.Enumerations
{
    public enum WholeBuildingLocationGroupBlockLevel
    {
        [Name(nameof(Resource.WholeBuilding_LocationGroupBlockLevel_None), typeof(Resource))]
        None = 0,
        [Name(nameof(Resource.WholeBuilding_LocationGroupBlockLevel_Individual), typeof(Resource))]
        Individual=1,
        [Name(nameof(Resource.WholeBuilding_LocationGroupBlockLevel_System), typeof(Resource))]
        System=2,
    }
}
