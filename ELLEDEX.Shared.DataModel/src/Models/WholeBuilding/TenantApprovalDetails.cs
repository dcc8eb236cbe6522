/*
 * Validation model for a tenant's signed approval. The account, printed name, street address parts
 * and signature must all be non-blank text, the signing date is required, and the expiry date,
 * override flag and admin comment are optional.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace ELLEDEX.Shared.DataModel.Models.WholeBuilding
{
    public class TenantApprovalDetails
    {
        [Required]
        public string CustomerAccountNumber { get; set; }

        [Required]
        public string PrintedName { get; set; }

        [Required]
        public string StreetNumber { get; set; }

        [Required]
        public string StreetName { get; set; }

        [Required]
        public string City { get; set; }

        [Required]
        public string State { get; set; }

        [Required]
        public string Zip { get; set; }

        [Required]
        public string Signature { get; set; }

        [Required]
        public DateTime DateSigned { get; set; }

        public DateTime? TenantConsentExpirationDate { get; set; }

        public bool IsOverride { get; set; }

        public string AdminComment { get; set; }
    }
}
