/*
 * Holds a team's id, its name, its active flag and whether it can have campaigns.
 */
using System;

namespace ELLEDEX.Shared.DataModel.Models
{
    [Serializable]
    public class BasicTeam
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public bool CanHaveCampaigns { get; set; }
        public bool IsActive { get; set; }
    }
}
