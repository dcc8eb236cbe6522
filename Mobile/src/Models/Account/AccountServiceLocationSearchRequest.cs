using ELLEDEX.Shared.DataModel.Contracts.Account;

namespace Mobile.Models.Account
{
    #region 7.26.0.0
    /// <summary>
    /// Defines the properties for searching a utility account service locations
    /// </summary>
    public class AccountServiceLocationSearchRequest : IAccountServiceLocationSearchRequest
    {
        /// <summary>
        /// The text the must be searched for the given utility with a maximum of 500 characters
        /// </summary>
        public string Query { get; set; }

        /// <summary>
        /// max number of search items to return, ranging from 1 to 50
        /// Optional parameter, defaults to 10
        /// </summary>
        public short? MaxResults { get; set; }
    }
    #endregion
}
