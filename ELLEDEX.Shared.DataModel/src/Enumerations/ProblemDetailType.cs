/*
 * Holds a constant string naming a client-upgrade-required problem type.
 */
namespace ELLEDEX.Shared.DataModel.Enumerations
{
	public static class ProblemDetailType
	{
		public const string ClientUpgradeRequired = "co.valdeto.schemas.problem-detail.ClientUpgradeRequired";
	}
}
