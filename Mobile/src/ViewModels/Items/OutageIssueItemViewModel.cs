using ELLEDEX.Shared.DataModel.Contracts.Outage;
using Mobile.ViewModels.Base;

namespace Mobile.ViewModels.Items
{
    /// <summary>
    /// One outage issue the customer can report (the picker's entry): the server's issue and the
    /// text shown for it.
    /// </summary>
    public class OutageIssueItemViewModel : ExtendedBindableObject
    {
        public IOutageIssueItem OutageIssueItem { get; set; }

        public string DisplayName { get => Get<string>(); set => Set(value); }
    }
}
