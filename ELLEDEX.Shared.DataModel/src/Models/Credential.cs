/*
 * Groups a username, a password and a security question into one serializable record.
 */
using System;

namespace ELLEDEX.Shared.DataModel.Models
{
	[Serializable]
	public class Credential
	{
		public string Username { get; set; }
		public string Password { get; set; }
		public SecurityQuestion SecurityQuestion { get; set; }
	}
}
