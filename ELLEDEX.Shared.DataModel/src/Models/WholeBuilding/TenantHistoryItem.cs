/*
 * Flat record for one tenant history entry, holding ids, the emails involved, a link, and request
 * and approval times that may be unset.
 */
using System;

namespace ELLEDEX.Shared.DataModel.Models.WholeBuilding
{
	public class TenantHistoryItem
	{
		public int Id { get; set; }
		public string AccountNumber { get; set; }
		public int UserId { get; set; }
		public DateTime? RequestDate { get; set; }
		public string ApproverEmail { get; set; }
		public DateTime? ApprovalDateTime { get; set; }
		public string TenantLinkUrl { get; set; }
		public string ApprovalBlock { get; set; }
		public string RequestEmail { get; set; }
		public string TenantEmail { get; set; }
	}
}
