/*
 * Asks for property information, optionally for one property id.
 */
using ELLEDEX.Shared.DataModel.Contracts.Property;
namespace Mobile.Models.PropertyInfo
{
    public class GetPropertyInfoRequest : IGetPropertyInfoRequest
    {
        public int? PropertyId { get; set; }
    }
}
