/*
 * Ranking with only the inherited Rank and no members added.
 */
namespace ELLEDEX.Shared.DataModel.Models.Ranking
{
    public class BuildingRanking : AbstractRanking
    { }
}
