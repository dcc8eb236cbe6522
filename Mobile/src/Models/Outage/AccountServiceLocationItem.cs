using ELLEDEX.Shared.DataModel.Contracts.Outage;
using System;
using System.CodeDom.Compiler;

namespace Mobile.Models.Outage
{
    /// <summary>
    /// Represents the account service location item.
    /// </summary>
    public class AccountServiceLocationItem : IAccountServiceLocationItem
    {
        /// <summary>
        /// Gets or sets the account number.
        /// </summary>
        /// <value>The account number.</value>
        public String AccountNumber { get; set; }

        /// <summary>
        /// Gets or sets the service location street.
        /// </summary>
        /// <value>The service location street.</value>
        public String ServiceLocationStreet { get; set; }

        /// <summary>
        /// Gets or sets the service location city.
        /// </summary>
        /// <value>The service location city.</value>
        public String ServiceLocationCity { get; set; }

        /// <summary>
        /// Gets or sets the service location state.
        /// </summary>
        /// <value>The service location state.</value>
        public String ServiceLocationState { get; set; }

        /// <summary>
        /// Gets or sets the service location zip.
        /// </summary>
        /// <value>The service location zip.</value>
        public String ServiceLocationZip { get; set; }
    }
}
