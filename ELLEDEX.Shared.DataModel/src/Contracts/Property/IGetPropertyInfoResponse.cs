/*
 * Returns a property info status enum, an error message and an array of property entries.
 */
using ELLEDEX.Shared.DataModel.Enumerations.Property;

namespace ELLEDEX.Shared.DataModel.Contracts.Property
{
    public interface IGetPropertyInfoResponse
    {
        GetPropertyInfoResponseStatus Status { get; set; }
        string ErrorMessage { get; set; }
        IPropertyResponseItem[] PropertyResponseItems { get; set; }
    }
}
