/*
 * Serializable, short-backed campaign action kinds with localized labels, explicitly numbered 0 to
 * 5.
 */
using System;

using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.CustomAttributes;

namespace ELLEDEX.Shared.DataModel.Enumerations
{
    [Serializable]
    public enum CampaignActionType : short
    {
        /// <summary>
        /// Manual and CoolChoices are marked UserRecordable(true), CompleteProfile false, and the
        /// three tile kinds carry no UserRecordable attribute.
        /// </summary>
        [Name("Enum_CampaignActionType_Manual", typeof(Resource)), UserRecordable(true)]
        Manual = 0,

        [Name("Enum_CampaignActionType_Complete_Profile", typeof(Resource)), UserRecordable(false)]
        CompleteProfile = 1,

        [Name("Enum_CampaignActionType_Cool_Choices", typeof(Resource)), UserRecordable(true)]
        CoolChoices = 2,

        /// <summary>
        /// Tile members use label keys without the Tile suffix.
        /// </summary>
        [Name("Enum_CampaignActionType_Action", typeof(Resource))]
        ActionTile = 3,

        [Name("Enum_CampaignActionType_Campaign", typeof(Resource))]
        CampaignTile = 4,

        [Name("Enum_CampaignActionType_Event", typeof(Resource))]
        EventTile = 5
    }
}
