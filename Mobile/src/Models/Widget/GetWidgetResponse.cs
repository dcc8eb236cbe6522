/*
 * Result holder with a status, error text and an untyped object array that callers must interpret.
 */
using ELLEDEX.Shared.DataModel.Contracts.Widget;
using ELLEDEX.Shared.DataModel.Enumerations.Widget;

namespace Mobile.Models.Widget
{
    public class GetWidgetResponse : IGetWidgetResponse
    {
        public GetWidgetResponseStatus Status { get; set; }
        public string ErrorMessage { get; set; }
        public object[] Objects { get; set; }
    }
}
