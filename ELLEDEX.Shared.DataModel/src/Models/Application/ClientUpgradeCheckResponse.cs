/*
 * Upgrade check response that implements its contract but declares no members of its own.
 */
using ELLEDEX.Shared.DataModel.CustomAttributes;
using ELLEDEX.Shared.DataModel.Contracts.Application;

namespace ELLEDEX.Shared.DataModel.Models.Application
{
    public class ClientUpgradeCheckResponse : IClientUpgradeCheckResponse
    {
    }
}
