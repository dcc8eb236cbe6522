/*
 * Data holder for an override form. Its labelled text fields are values for display, and its bare
 * ids tie the form to a meter group, service location, requesting user, dynamic form and
 * whole-building request.
 */
using System.ComponentModel.DataAnnotations;

namespace ELLEDEX.Shared.DataModel.Models.WholeBuilding
{
    public class OverrideTenantPageForm
    {
        /// <summary>
        /// These labels are literal text, while the sibling models use resource keys.
        /// </summary>
        [Display(Name = "Admin Comment")]
        public string AdminComment { get; set; }

        [Display(Name = "Building Requestor")]
        public string BuildingRequestor { get; set; }

        [Display(Name = "Building Name")]
        public string BuildingName { get; set; }

        [Display(Name = "Customer Name")]
        public string CustomerName { get; set; }

        [Display(Name = "Service Location")]
        public string ServiceLocationAddress { get; set; }

        [Display(Name = "Account Number")]
        public string AccountNumber { get; set; }

        public int? MeterGroupId { get; set; }

        public long AccountServiceLocationId { get; set; }

        public int? RequestUserId { get; set; }

        public int? DynamicFormId { get; set; }

        public int? WholeBuildingRequestId { get; set; }
    }
}
