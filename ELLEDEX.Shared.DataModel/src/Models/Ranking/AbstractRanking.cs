/*
 * Base ranking type carrying the integer Rank its subclasses share.
 */
using ELLEDEX.Shared.DataModel.Models.Ranking.Contracts;

namespace ELLEDEX.Shared.DataModel.Models.Ranking
{
    public abstract class AbstractRanking : IRanking
    {
        public int Rank { get; set; }
    }
}
