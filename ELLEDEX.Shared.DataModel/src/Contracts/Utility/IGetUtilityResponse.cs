/*
 * Pairs a utility's identity info with its settings in one response.
 */
namespace ELLEDEX.Shared.DataModel.Contracts.Utility
{
    public interface IGetUtilityResponse
	{
		IUtilityInfo UtilityInfo { get; set; }
		IUtilitySettings UtilitySettings { get; set; }
	}
}
