using ELLEDEX.Shared.DataModel.Contracts.User;
using System;

namespace Mobile.Models.User
{
    /// <summary>
    ///  The model of a registered user's information
    /// </summary>
    public class RegisteredUserInfo : IRegisteredUserInfo
    {
        public string EmailAddress { get; set; }

        /// <summary>
        /// Both dates are null when they are absent from the data.
        /// </summary>
        public DateTime? LastLoginDate { get; set; }

        public DateTime? CreatedDate { get; set; }
    }
}
