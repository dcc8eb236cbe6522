/*
 * Returns property records with a status and error text. The constructor takes concrete Property
 * items for the interface-typed array.
 */
using ELLEDEX.Shared.DataModel.Contracts.Property;
using ELLEDEX.Shared.DataModel.Enumerations.Property;
using Newtonsoft.Json;
namespace Mobile.Models.PropertyInfo
{
    public class GetPropertyInfoResponse : IGetPropertyInfoResponse
    {
        /// <summary>
        /// Being the only constructor, Json.NET uses it even without JsonConstructor.
        /// </summary>
        public GetPropertyInfoResponse(Property[] propertyResponseItems)
        {           
            IPropertyResponseItem[] _props = propertyResponseItems;

            PropertyResponseItems = _props;
        }

        public GetPropertyInfoResponseStatus Status { get;set; }
        public string ErrorMessage { get; set; }
        public IPropertyResponseItem[] PropertyResponseItems { get;  set; }
    }
}
