/*
 * Holds the settings for registering a client and converts the whole object to and from JSON with
 * Newtonsoft.Json. Required and DisplayName attributes drive validation and form labels. Serialize
 * writes every public property of the instance. DeSerialize reads a string back into
 * ClientSettingDetails or a subclass, and returns a fresh default instance for null or empty text
 * without calling the JSON parser.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

using Newtonsoft.Json;

namespace ELLEDEX.Shared.DataModel.Models
{
	public class ClientSettingDetails
	{
		/// <summary>
		/// The nine Required properties are checked only when a DataAnnotations validator runs. The
		/// class itself doesn't enforce them, and Serialize writes them even when they are null.
		/// </summary>
		[Required]
		[DisplayName("Client Name")]
		public string ClientName { get; set; }

		[Required]
		[DisplayName("Redirect URI")]
		public string RedirectURI { get; set; }

		[Required]
		[DisplayName("Token Endpoint Authentication Method")]
		public string TokenEndpointAuthMethod { get; set; }

		[Required]
		[DisplayName("Scope")]
		public string Scope { get; set; }

		[Required]
		[DisplayName("Grant Types")]
		public string GrantTypes { get; set; }

		[Required]
		[DisplayName("Response Types")]
		public string ResponseTypes { get; set; }

		[Required]
		[DisplayName("Third-Party Notify URI")]
		public string ThirdPartyNotifyURI { get; set; }

		[Required]
		[DisplayName("Software ID")]
		public string SoftwareID { get; set; }

		[Required]
		[DisplayName("Software Version")]
		public string SoftwareVersion { get; set; }

		/// <summary>
		/// From here on, properties carry only a display label and may be left empty.
		/// </summary>
		[DisplayName("Third-Party Name")]
		public string ThirdPartyName { get; set; }

		[DisplayName("Contact")]
		public string Contact { get; set; }

		[DisplayName("Third-Party Application Description")]
		public string ThirdPartyApplicationDescription { get; set; }

		[DisplayName("Third-Party Application Status")]
		public string ThirdPartyApplicationStatus { get; set; }

		[DisplayName("Third-Party Application Type")]
		public string ThirdPartyApplicationType { get; set; }

		[DisplayName("Third-Party Application Use")]
		public string ThirdPartyApplicationUse { get; set; }

		[DisplayName("Third-Party Phone")]
		public string ThirdPartyPhone { get; set; }

		[DisplayName("Third-Party User Portal Screen URI")]
		public string ThirdPartyUserPortalScreenURI { get; set; }

		[DisplayName("Logo URI")]
		public string LogoURI { get; set; }

		[DisplayName("Client URI")]
		public string ClientURI { get; set; }

		[DisplayName("Policy URI")]
		public string PolicyURI { get; set; }

		/// <summary>
		/// Serializes the runtime instance, so a subclass's extra properties are included too.
		/// </summary>
		public string Serialize() => JsonConvert.SerializeObject(this);

		/// <summary>
		/// The new() constraint lets empty input yield a default T. Any other text goes to
		/// Newtonsoft.Json, which throws on malformed JSON.
		/// </summary>
		public static T DeSerialize<T>(string details)
			where T : ClientSettingDetails, new()
		{
			if (string.IsNullOrEmpty(details))
			{
				return new T();
			}
			return JsonConvert.DeserializeObject<T>(details);
		}
	}
}
