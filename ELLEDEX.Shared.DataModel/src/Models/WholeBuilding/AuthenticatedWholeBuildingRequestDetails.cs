/*
 * Form model for an authenticated whole-building access request, checked through data annotations.
 * DisplayName supplies the label used in validation messages. Every field is required except
 * RequestorRole and OwnerAuthFormUrl.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using ELLEDEX.Globalization.Resources;

namespace ELLEDEX.Shared.DataModel.Models.WholeBuilding
{
    public class AuthenticatedWholeBuildingRequestDetails
    {
        /// <summary>
        /// Names longer than 50 characters fail with the localized message taken from Resource.
        /// </summary>
        [Required]
        [DisplayName("Building Name")]
        [MaxLength(50, ErrorMessageResourceName = "Models_WholeBuilding_Owner_MaxBuildingNameLength", ErrorMessageResourceType = typeof(Resource))]
        public string BuildingName { get; set; }
        /// <summary>
        /// Being a non-nullable int, this field always has a value, 0 when unset.
        /// </summary>
        [DisplayName("Requestor Role")]
        public int RequestorRole { get; set; }
        [DisplayName("Owner Authorization Form")]
        public string OwnerAuthFormUrl { get; set; }
        [Required]
        [DisplayName("First Name")]
        public string Firstname { get; set; }
        [Required]
        [DisplayName("Last Name")]
        public string Lastname { get; set; }
        /// <summary>
        /// Required only fails a null array, so an empty array passes validation.
        /// </summary>
        [Required]
        public string[] Connections { get; set; }
        [Required]
        [DisplayName("Email")]
        public string EmailAddress { get; set; }
        [Required]
        [DisplayName("Employer/Organization")]
        public string Employer { get; set; }
        [Required]
        [DisplayName("Title")]
        public string Title { get; set; }
        [Required]
        [DisplayName("Phone")]
        public string Phone { get; set; }
        [Required]
        [DisplayName("Address")]
        public string Address { get; set; }
        [Required]
        [DisplayName("Signature")]
        public string Signature { get; set; }
    }
}
