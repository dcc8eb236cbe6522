/*
 * Holds one flag that enables single sign-on configuration.
 */
namespace ELLEDEX.Shared.DataModel.Contracts.Utility
{
	public interface ISsoSettings
	{
		bool SingleSignOnConfigurationEnabled { get; set; }
	}
}
