/*
 * Ranking with accumulated points, a split into campaign, event and action points, an average
 * rank, and a level with thresholds for it and the next level.
 */
using Newtonsoft.Json;

namespace ELLEDEX.Shared.DataModel.Models.Ranking
{
    public class CumulativeIndividualRanking : AbstractRanking
    {
        public int TotalPoints { get; set; }

        public int Level { get; set; }

        public int NextLevelThreshold { get; set; }

        public int CurrentLevelThreshold { get; set; }
        public int AverageRank { get; set; }
        public int CampaignPoints { get; set; }
        public int EventPoints { get; set; }
        public int ActionPoints { get; set; }
    }
}
