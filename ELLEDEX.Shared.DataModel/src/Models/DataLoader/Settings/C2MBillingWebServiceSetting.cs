/*
 * Settings for the C2M billing web service, generic over a mappable T: two arrays of allowed
 * strings and one FinalSqiReceived string on top of the standard settings.
 */
using System.ComponentModel.DataAnnotations;
using ELLEDEX.Shared.DataModel.Models.DataLoader.Settings.Contracts;

namespace ELLEDEX.Shared.DataModel.Models.DataLoader.Settings
{
    public class C2MBillingWebServiceSetting<T> : StandardWebServiceSetting<T>        
        where T : IMappable<T>, new()
    {
        public string[] SaListSvcTypesAllowed { get; set; }
        public string[] FinalSqiAllowed { get; set; }
        public string FinalSqiReceived { get; set; }
    }    
}
