/*
 * Requests property information for an optional property id.
 */
namespace ELLEDEX.Shared.DataModel.Contracts.Property
{
    public interface IGetPropertyInfoRequest
    {
        int? PropertyId { get; set; }
    }
}
