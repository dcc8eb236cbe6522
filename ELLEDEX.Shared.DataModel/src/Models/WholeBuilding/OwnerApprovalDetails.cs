/*
 * Validation model for an owner's approval, made of seven text fields that are all Required. Each
 * label is looked up by key in the shared Resource class, so it follows the current UI culture.
 */
using System.ComponentModel.DataAnnotations;

namespace ELLEDEX.Shared.DataModel.Models.WholeBuilding
{
	public class OwnerApprovalDetails
	{
		/// <summary>
		/// Required on a string rejects null, empty or whitespace-only input, so every field here
		/// must carry visible text.
		/// </summary>
		[Required]
		[Display(Name = "Models_WholeBuilding_Firstname", ResourceType = typeof(Globalization.Resources.Resource))]
		public string Firstname { get; set; }

		[Required]
		[Display(Name = "Models_WholeBuilding_Lastname", ResourceType = typeof(Globalization.Resources.Resource))]
		public string Lastname { get; set; }

		[Required]
		[Display(Name = "Models_WholeBuilding_Employer", ResourceType = typeof(Globalization.Resources.Resource))]
		public string Employer { get; set; }

		/// <summary>
		/// Unlike the owner request model, this email has no length or format check beyond
		/// Required.
		/// </summary>
		[Required]
		[Display(Name = "Models_WholeBuilding_Email", ResourceType = typeof(Globalization.Resources.Resource))]
		public string EmailAddress { get; set; }

		[Required]
		[Display(Name = "Models_WholeBuilding_Title", ResourceType = typeof(Globalization.Resources.Resource))]
		public string Title { get; set; }

		[Required]
		[Display(Name = "Models_WholeBuilding_Phone", ResourceType = typeof(Globalization.Resources.Resource))]
		public string Phone { get; set; }

		[Required]
		[Display(Name = "Models_WholeBuilding_Signature", ResourceType = typeof(Globalization.Resources.Resource))]
		public string Signature { get; set; }
	}
}
