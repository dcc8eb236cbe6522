/*
 * Pairs a ServiceType with a flag saying whether that type counts as commercial.
 */
using ELLEDEX.Shared.DataModel.Enumerations;

namespace ELLEDEX.Shared.DataModel.Models
{
    public class ServiceTypeResidentialCommercialMapping
    {
        public ServiceType ServiceType { get; set; }
        public bool IsCommercial { get; set; }
    }
}
