/*
 * Response listing registered users with a status and an error message; its JSON constructor turns
 * the concrete list into the interface-typed one.
 */
using System.Collections.Generic;
using System.Linq;
using ELLEDEX.Shared.DataModel.Contracts.User;
using ELLEDEX.Shared.DataModel.Enumerations.User;

namespace Mobile.Models.User
{
    public class RegisteredUserResponse : IRegisteredUserResponse
    {
        /// <summary>
        /// The concrete parameter type lets Newtonsoft.Json build the interface-typed list.
        /// </summary>
        [Newtonsoft.Json.JsonConstructor]
        public RegisteredUserResponse(List<RegisteredUserInfo> registeredUsers)
        {
            // A null or missing list stays null rather than becoming empty; otherwise ToList
            // builds a new list, so later changes to the argument do not show here.
            RegisteredUsers = registeredUsers?.Cast<IRegisteredUserInfo>().ToList();
        }

        public RegisteredUserResponseStatus Status { get; set; }
        public string ErrorMessage { get; set; }
        public List<IRegisteredUserInfo> RegisteredUsers { get; set; }
    }
}
