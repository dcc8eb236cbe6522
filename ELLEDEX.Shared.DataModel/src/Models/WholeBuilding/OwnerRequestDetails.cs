/*
 * Validation model for an owner's building request, holding the building name, an optional owner
 * contact, the connections list and the requester's identity, role and signature. Labels come from
 * keys in the shared Resource class, and DataAnnotations rules decide which fields must be present
 * and how long or well-formed they must be.
 */
using System.ComponentModel.DataAnnotations;

namespace ELLEDEX.Shared.DataModel.Models.WholeBuilding
{
	public class OwnerRequestDetails
	{
		[Required]
		[Display(Name = "Models_WholeBuilding_BuildingName", ResourceType = typeof(Globalization.Resources.Resource))]
		[MaxLength(50, ErrorMessageResourceName = "Models_WholeBuilding_Owner_MaxBuildingNameLength", ErrorMessageResourceType = typeof(Globalization.Resources.Resource))]
		public string BuildingName { get; set; }

		[Display(Name = "Models_WholeBuilding_OwnerContactEntity", ResourceType = typeof(Globalization.Resources.Resource))]
		public string OwnerContactEntityName { get; set; }

		[Display(Name = "Models_WholeBuilding_OwnerContactFirstname", ResourceType = typeof(Globalization.Resources.Resource))]
		public string OwnerContactFirstname { get; set; }

		[Display(Name = "Models_WholeBuilding_OwnerContactLastname", ResourceType = typeof(Globalization.Resources.Resource))]
		public string OwnerContactLastname { get; set; }

		[Display(Name = "Models_WholeBuilding_OwnerContactEmailAddress", ResourceType = typeof(Globalization.Resources.Resource))]
		[StringLength(55)]
		[RegularExpression(@"^[\w!#$%&'*+\-/=?\^_`{|}~]+(\.[\w!#$%&'*+\-/=?\^_`{|}~]+)*@(([\w]+([-\w]*[\w]+)?\.)+[a-zA-Z]+)$", ErrorMessage = "Please enter a valid email address.")]
		public string OwnerContactEmailAddress { get; set; }

		/// <summary>
		/// Required on an array fails only when it is null, so an empty array passes.
		/// </summary>
		[Required]
		public string[] Connections { get; set; }

		[Required]
		[Display(Name = "Models_WholeBuilding_Firstname", ResourceType = typeof(Globalization.Resources.Resource))]
		public string Firstname { get; set; }

		[Required]
		[Display(Name = "Models_WholeBuilding_Lastname", ResourceType = typeof(Globalization.Resources.Resource))]
		public string Lastname { get; set; }

		[Required]
		[Display(Name = "Models_WholeBuilding_Email", ResourceType = typeof(Globalization.Resources.Resource))]
		[StringLength(55)]
		[RegularExpression(@"^[\w!#$%&'*+\-/=?\^_`{|}~]+(\.[\w!#$%&'*+\-/=?\^_`{|}~]+)*@(([\w]+([-\w]*[\w]+)?\.)+[a-zA-Z]+)$", ErrorMessage = "Please enter a valid email address.")]
		public string EmailAddress { get; set; }

		[Required]
		[Display(Name = "Models_WholeBuilding_Employer", ResourceType = typeof(Globalization.Resources.Resource))]
		public string Employer { get; set; }

		[Required]
		[Display(Name = "Models_WholeBuilding_Title", ResourceType = typeof(Globalization.Resources.Resource))]
		public string Title { get; set; }

		/// <summary>
		/// A non-nullable int is never null, so Required cannot reject it, and an unset value
		/// arrives as 0.
		/// </summary>
		[Required]
		public int BuildingRelationType { get; set; }

		public string OtherType { get; set; }

		[Required]
		[Display(Name = "Models_WholeBuilding_Phone", ResourceType = typeof(Globalization.Resources.Resource))]
		public string Phone { get; set; }

		[Required]
		[Display(Name = "Models_WholeBuilding_Address", ResourceType = typeof(Globalization.Resources.Resource))]
		public string Address { get; set; }

		[Required]
		[Display(Name = "Models_WholeBuilding_Signature", ResourceType = typeof(Globalization.Resources.Resource))]
		public string Signature { get; set; }
	}
}
