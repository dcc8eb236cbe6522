using System.Collections.Generic;
using ELLEDEX.Shared.DataModel.Contracts.User;
using ELLEDEX.Shared.DataModel.Enumerations.User;

namespace Mobile.Models.User
{
    /// <summary>
    /// UserMeterGroupItems is not initialised here; check for null before iterating.
    /// </summary>
    public class SecondaryUserResponse : ISecondaryUserResponse
    {
        public SecondaryUserResponseStatus Status { get; set; }
        public string ErrorMessage { get; set; }
        public List<IUserMeterGroupItem> UserMeterGroupItems { get; set; }
    }
}
