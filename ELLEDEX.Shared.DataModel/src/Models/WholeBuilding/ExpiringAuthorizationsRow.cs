/*
 * One entry of an expiring-authorizations list. It holds the access request, requesting user,
 * meter group and account service location ids, plus building, email, service location, customer
 * and account details. It also holds approval text, block and email, the consent form, optional
 * expiry, approval and sent dates, and a future-unapproved flag.
 */
using System;

namespace ELLEDEX.Shared.DataModel.Models.WholeBuilding
{
    public class ExpiringAuthorizationsRow
    {
        public int TenantAccessRequestId { get; set; }
        public string BuildingName { get; set; }
        public string BuildingUserEmail { get; set; }
        public string ServiceLocation { get; set; }
        public string CustomerName { get; set; }
        public string Approval { get; set; }
        public DateTime? Expiry { get; set; }
        public DateTime? ApprovalDate { get; set; }
        public DateTime? SentDate { get; set; }
        public string ApprovalBlock { get; set; }
        public string ApprovalEmail { get; set; }
        public string ConsentForm { get; set; }
        public string AccountNumber { get; set; }
        public int RequestUserId { get; set; }
        public bool FutureUnapprovedRequest { get; set; }
        public int MeterGroupId { get; set; }
        public long AccountServiceLocationId { get; set; }
    }
}
