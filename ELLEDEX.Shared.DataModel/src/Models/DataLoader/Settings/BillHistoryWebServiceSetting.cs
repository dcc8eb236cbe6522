/*
 * Billing-history web-service settings, generic over a mappable, constructible T passed to the
 * standard base. They add a switch to override the service type, a switch to sum revenue bill
 * amounts, and an optional factor.
 */
using System.ComponentModel.DataAnnotations;
using ELLEDEX.Shared.DataModel.Models.DataLoader.Settings.Contracts;

namespace ELLEDEX.Shared.DataModel.Models.DataLoader.Settings
{
    [Display(Name = "Billing History Web Service Settings")]
    public class BillHistoryWebServiceSetting<T> : StandardWebServiceSetting<T>        
        where T : IMappable<T>, new()
    {
        [Display(Name = "Override ServiceType To AI Standard")]
        public bool OverrideServiceTypeToAiStandard { get; set; }

        [Display(Name = "Sum Revenue Bill Amount")]
        public bool SumRevenueBillAmount { get; set; }

        [Display(Name = "Usage Factor", Description = "Factor to apply to readings and usage")]
        public decimal? UsageFactor { get; set; }
    }
}
