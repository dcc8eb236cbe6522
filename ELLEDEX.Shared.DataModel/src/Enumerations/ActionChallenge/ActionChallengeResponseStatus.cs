// ReSharper disable once CheckNamespace
namespace ELLEDEX.Shared.DataModel.Enumerations.ActionChallenge
{
    /// <summary>
    /// This class is used when returning results to client apps querying status of actions.
    /// </summary>
    public enum ActionChallengeResponseStatus
    {
        /// <summary>
        /// None (0) is the default; Success is 1 and Failed is 2 by implicit numbering.
        /// </summary>
        None = 0,
        Success,
        Failed
    }
}
