/*
 * One row of whole-building access request data. It holds the request date, building name, service
 * addresses with parallel-typed authentication flags, user and role details, request form, owner
 * entity and a pair of owner flags. It also holds the approval date, access type, meter group
 * details, consent block and block status, the request id and an optional user id.
 */
using ELLEDEX.Shared.DataModel.Enumerations;
using System;
using System.Collections.Generic;

namespace ELLEDEX.Shared.DataModel.Models.WholeBuilding
{
    public class ManageWholeBuildingRow
    {
        public DateTime? RequestDate { get; set; }
        public string BuildingName { get; set; }
        public List<string> ServiceAddresses { get; set; }
        public List<bool> Authenticated { get; set; }
        public string User { get; set; }
        public int Role { get; set; }
        public string RoleName { get; set; }
        public string RequestForm { get; set; }
        public string OwnerEntity { get; set; }
        public Tuple<bool,bool> OwnerSentApprovedTuple { get; set; }
        public DateTime? ApprovedDate { get; set; }
        public AccountBuildingAccessType Type { get; set; }
        public int? MeterGroupId { get; set; }
        public bool HasTenantConsentBlock { get; set; }
        public WholeBuildingBlockStatus BlockStatus { get; set; }
        public int AccountBuildingAccessRequestId { get; set; }
        public bool MeterGroupExists { get; set; }
        public int? UserId { get; set; }
    }
}
