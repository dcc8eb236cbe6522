/*
 * Returns a widget status, an error message and an untyped object array that callers must cast.
 */
using ELLEDEX.Shared.DataModel.Enumerations.Widget;

namespace ELLEDEX.Shared.DataModel.Contracts.Widget
{
    public interface IGetWidgetResponse
    {
        GetWidgetResponseStatus Status { get; set; }
        string ErrorMessage { get; set; }
        object[] Objects { get; set; }
    }
}
