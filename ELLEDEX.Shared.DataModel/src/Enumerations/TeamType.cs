/*
 * Team kinds numbered 0 to 4. The first four carry a Name label and an "a" or "an" prefix, while
 * Unaffiliated carries neither.
 */
namespace ELLEDEX.Shared.DataModel.Enumerations
{
    using CustomAttributes;

    public enum TeamType
    {
        [Name("Option", null, false, Prefix = "an")]
        None = 0,

        [Name("Community", null, false, Prefix = "a")]
        Community,

        [Name("Building", null, false, Prefix = "a")]
        Building,

        [Name("Team", null, false, Prefix = "a")]
        ParticipantTeam,

        // Not displayed in UI
        Unaffiliated
    }
}
