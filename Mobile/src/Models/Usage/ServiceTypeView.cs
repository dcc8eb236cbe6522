/*
 * Display state of one service type choice: icon code, label colour and whether it is selected.
 */
using ELLEDEX.Shared.DataModel.Enumerations;

namespace Mobile.Models.Usage
{
    public class ServiceTypeView
    {
        public string IconCode { get; set; }
        public ServiceType? ServiceType { get; set; }
        public string LabelColor { get; set; }        
        public bool Selected { get; set; }
    }

}
