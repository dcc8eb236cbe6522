using System;

namespace ELLEDEX.Shared.DataModel.Models.WholeBuilding
{
    /// <summary>
    /// One row of a tenant status table, combining the tenant's email and service location, a
    /// threshold flag, send, approval and expiry dates, the consent form, and override details
    /// alongside the building, requestor and request ids.
    /// </summary>
    public class TenantStatusRow
    {
        public string TenantEmail { get; set; }
        public long AccountServiceLocationId { get; set; }
        public string ServiceLocation { get; set; }
        public string CustomerName { get; set; }
        public bool ThresholdFlag { get; set; }
        public int MeterGroupId { get; set; }
        /// <summary>
        /// Item1 and Item2 carry no names of their own, so every reader and writer must agree on
        /// which flag sits in which slot.
        /// </summary>
        public Tuple<bool, bool> TenantSentApprovedTuple { get; set; }
        public DateTime? LastSentDate { get; set; }
        public DateTime? Approval { get; set; }
        public DateTime? Expiry { get; set; }
        public string ApprovalBlock { get; set; }
        public string ApprovalEmail { get; set; }
        public string ConsentForm { get; set; }
        public string BuildingName { get; set; }
        public string BuildingRequestor { get; set; }
        public int? RequestorUserId { get; set; }
        public string AccountNumber { get; set; }
        public string AdminComment { get; set; }
        public bool IsOverride { get; set; }
        public int WholeBuildingRequestId { get; set; }
    }
}
