using ELLEDEX.Shared.DataModel.Enumerations;

namespace Mobile.Helpers
{
    /// <summary>
    /// Which start/stop/transfer integrations have a flow in this app (StartStopTransferPage opens
    /// the GalvoNia and the C2M wizards).
    /// </summary>
    public static class StartStopTransferHelper
    {
        public static bool IntegrationIsSupportedOnMobile(IntegrationType? integrationType)
        {
            return integrationType == IntegrationType.GalvoNia || integrationType == IntegrationType.C2M;
        }
    }
}
