namespace ELLEDEX.Shared.DataModel.Contracts.Navigation
{
    /// <summary>
    /// Request for the user's navigation links; it holds no members.
    /// </summary>
    public interface IGetNavLinksRequest
    {
    }
}
