using ELLEDEX.Shared.DataModel.Enumerations;

namespace Mobile.Models.Contracts.Widget
{
    /// <summary>
    /// A widget of the explore page, built by BaseWidget.Create from the server's data.
    /// </summary>
    public interface IWidget
    {
        WidgetType WidgetType { get; set; }
        int? WidgetContentId { get; set; }
        bool IsPinned { get; set; }
        bool IsFeatured { get; set; }
        ServiceType SelectedServiceType { get; set; }
    }
}
