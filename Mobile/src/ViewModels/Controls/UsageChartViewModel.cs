/*
 * Holds a chart's selected service type and usage interval, plus a ResourceAPI client built with
 * the user token from global settings at construction.
 */
using ELLEDEX.Shared.DataModel.Enumerations;
using Mobile.Services;
using Mobile.ViewModels.Base;

namespace Mobile.ViewModels.Controls
{ 
    public class UsageChartViewModel : ViewModelBase
    {
        public readonly ResourceAPI _resourceApi;

        public ServiceType SelectedServiceType { get; set; }
        public UsageInterval Interval { get; set; }

        public UsageChartViewModel()
        {
            _resourceApi = new ResourceAPI(GlobalSettings.Instance.UserToken);
        }
        
    }
}
