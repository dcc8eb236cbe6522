/*
 * Response listing user-to-meter-group items with a status and an error message; its JSON
 * constructor turns the concrete list into the interface-typed one.
 */
using System.Collections.Generic;
using System.Linq;
using ELLEDEX.Shared.DataModel.Contracts.User;
using ELLEDEX.Shared.DataModel.Enumerations.User;

namespace Mobile.Models.User
{
    public class SecondaryUserResponse : ISecondaryUserResponse
    {
        /// <summary>
        /// The concrete parameter type lets Newtonsoft.Json build the interface-typed list.
        /// </summary>
        [Newtonsoft.Json.JsonConstructor]
        public SecondaryUserResponse(List<UserMeterGroupItem> userMeterGroupItems)
        {
            // A null or missing list stays null rather than becoming empty; otherwise ToList
            // builds a new list, so later changes to the argument do not show here.
            UserMeterGroupItems = userMeterGroupItems?.Cast<IUserMeterGroupItem>().ToList();
        }

        public SecondaryUserResponseStatus Status { get; set; }
        public string ErrorMessage { get; set; }
        public List<IUserMeterGroupItem> UserMeterGroupItems { get; set; }
    }
}
