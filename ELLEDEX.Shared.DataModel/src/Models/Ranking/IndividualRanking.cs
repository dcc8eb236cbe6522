/*
 * Per-user ranking with name, profile image and point figures. GetFullName joins first and last
 * name with a space when both have visible text, falls back to the first name alone, and otherwise
 * returns an empty string. A last name alone is therefore never shown; for example, first name
 * blank and last name "Lee" gives "".
 */
using System;
using ELLEDEX.Shared.DataModel.Models.Ranking.Contracts;

namespace ELLEDEX.Shared.DataModel.Models.Ranking
{
    public class IndividualRanking : AbstractRanking
    {
        public int UserId { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string ProfileImage { get; set; }
        public int ActionPoints { get; set; }
        public int CampaignPoints { get; set; }
        public int EventPoints { get; set; }
        public int Points { get; set; }
        public int AverageRank { get; set; }

        public string GetFullName()
        {
            if (!string.IsNullOrWhiteSpace(FirstName) && !string.IsNullOrWhiteSpace(LastName))
            {
                return FirstName + " " + LastName;
            }
            return !string.IsNullOrWhiteSpace(FirstName) ? FirstName : String.Empty;
        }
    }
}
