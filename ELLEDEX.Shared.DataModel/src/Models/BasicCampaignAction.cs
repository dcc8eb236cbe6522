/*
 * Describes an action in a campaign: its icon, type, point value and optional per-user and
 * per-user-per-day limits.
 */
using ELLEDEX.Shared.DataModel.Enumerations;
using System;

namespace ELLEDEX.Shared.DataModel.Models
{
    [Serializable]
    public class BasicCampaignAction
    {
        public int Id { get; set; }
        public int CampaignId { get; set; }
        public string Name { get; set; }
        public string ActionIconUrl { get; set; }
        public CampaignActionType CampaignActionType { get; set; }
        public string CampaignActionTypeName
        {
            get
            {
                // Uses the NameAttribute on the enum value when it has one. Otherwise it falls
                // back to the member's own name through ToString, which is also what an undefined
                // numeric value returns.
                var nameAttribute = CampaignActionType.GetAttribute<NameAttribute>();
                if (nameAttribute != null) return nameAttribute.Name;
                else return CampaignActionType.ToString();
            }
        }
        public int PointValue { get; set; }
        public int? MaxActionsPerUser { get; set; }
        public int? MaxActionsPerUserPerDay { get; set; }

    }
}
