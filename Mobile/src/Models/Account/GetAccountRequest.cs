using ELLEDEX.Shared.DataModel.Contracts.Account;

namespace Mobile.Models.Account
{
    #region 7.26.0.0
    /// <summary>
    /// Defines the properties that can be used when requesting an account
    /// </summary>
    public class GetAccountRequest : IGetAccountRequest
    {
        /// <summary>
        /// Defines one or more strings that make up an account number
        /// </summary>
        public string[] AccountNumbers { get; set; }
    }
    #endregion
}
