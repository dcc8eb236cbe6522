namespace ELLEDEX.Shared.DataModel.Contracts.Application
{
    /// <summary>
    /// Response of the client upgrade check; it holds no members.
    /// </summary>
    public interface IClientUpgradeCheckResponse
    {
    }
}
