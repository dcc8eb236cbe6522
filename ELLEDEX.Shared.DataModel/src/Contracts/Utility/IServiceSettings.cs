/*
 * Holds display names for the prepay and energy challenge features.
 */
namespace ELLEDEX.Shared.DataModel.Contracts.Utility
{
    public interface IServiceSettings
    {
        string PrePayName { get; set; }
        string EnergyChallengeName { get; set; }
    }
}
