/*
 * Identifies a utility by id, name, city, state and URL, with an active flag and separate
 * DeployEnv values for web and mobile.
 */
using ELLEDEX.Shared.DataModel.Enumerations;

namespace ELLEDEX.Shared.DataModel.Contracts.Utility
{
    public interface IUtilityInfo
    {
        int Id { get; set; }
        bool IsActive { get; set; }
        string Name { get; set; }
        string City { get; set; }
        string State { get; set; }
        string Url { get; set; }
        DeployEnv DeployEnvWeb { get; set; }
        DeployEnv DeployEnvMobile { get; set; }
    }
}
