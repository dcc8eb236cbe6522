/*
 * Tenant request payload that round-trips through JSON text. Serialize writes the public
 * properties with Newtonsoft.Json, and DeSerialize reads the same shape back, returning a blank
 * instance when no text is given.
 */
using System;
using System.ComponentModel.DataAnnotations;
using ELLEDEX.Shared.DataModel.Contracts.DynamicForms;
using Newtonsoft.Json;

namespace ELLEDEX.Shared.DataModel.Models.WholeBuilding
{
	[Serializable]
	public class TenantRequestDetails : IDynamicFormsPageForm
	{
		public string ServiceLocationAddress { get; set; }
		/// <summary>
		/// Required cannot fail on a non-nullable long, so a missing value deserializes as 0.
		/// </summary>
		[Required]
		public long AccountServiceLocation { get; set; }

		[Required]
		[EmailAddress]
		public string TenantEmail { get; set; }

		[Required]
		public string TenantFirstName { get; set; }

		[Required]
		public string TenantLastName { get; set; }

		public string ConsentLink { get; set; }
		public string Employer { get; set; }
		public string RequesterTitle { get; set; }
		public string RequesterFirstName { get; set; }
		public string RequesterLastName { get; set; }
		public string RequesterAddress { get; set; }
		public string RequesterPhone { get; set; }
		public string RequesterEmail { get; set; }
		public string BuildingName { get; set; }
		public int DynamicFormId { get; set; }
		public int? MeterGroupId { get; set; }
		public int? UserId { get; set; }

		public string Serialize()
		{
			return JsonConvert.SerializeObject(this);
		}

		public static TenantRequestDetails DeSerialize(string details)
		{
			// Null or empty text yields a fresh instance with default values rather than null.
			if (String.IsNullOrEmpty(details))
			{
				return new TenantRequestDetails();
			}

			return JsonConvert.DeserializeObject<TenantRequestDetails>(details);
		}
	}
}
