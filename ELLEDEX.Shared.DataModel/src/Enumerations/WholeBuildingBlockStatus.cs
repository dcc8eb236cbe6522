/*
 * Block states: None 0 as the default, then UnknownBlock 1, PercentBlock 2 and CountBlock 3.
 */
namespace ELLEDEX.Shared.DataModel.Enumerations
{
    public enum WholeBuildingBlockStatus
    {
        None = 0,
        UnknownBlock=1,
        PercentBlock=2,
        CountBlock=3
    }
}
