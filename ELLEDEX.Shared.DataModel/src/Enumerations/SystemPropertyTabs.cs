/*
 * Lists property tabs numbered from 2 upward, so PropertyProfileOrEquipmentDetails is 7.
 */
namespace ELLEDEX.Shared.DataModel.Enumerations
{
    public enum SystemPropertyTabs
    {
        EnergyStarOrPropertyBuildingProfile = 2,
        EnergyChallenge,
        EnergyMarkers,
        ActionsAndProgress,
        CampaignsAndPropertyOverview,
        PropertyProfileOrEquipmentDetails
    }
}
