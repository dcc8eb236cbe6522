using ELLEDEX.Shared.DataModel.Contracts.Account;
using System.Collections.Generic;

namespace Mobile.Models.Billing
{
    #region 7.26.0.0
    /// <summary>
    /// Request details for removing scheduled autopay from an account
    /// </summary>
    public class AccountRemoveAutoPayRequest : IAccountRemoveAutoPayRequest
    {
        /// <summary>
        /// The account numbers for the account to be updated
        /// </summary>
        public IEnumerable<string> AccountNumbers { get; set; }
    }

    #endregion
}
