using ELLEDEX.Shared.DataModel.Contracts.Account;
using System;

namespace Mobile.Models.Account
{
    #region 7.26.0.0
    /// <summary>
    /// Defines a search item of account service locations
    /// </summary>
    public class AccountServiceLocationSearchItem : IAccountServiceLocationSearchItem
    {
        /// <summary>
        /// Determines whether or not a person can activate or deactivate prepay
        /// </summary>
        public bool IsPrivilegedToActivateOrDeactivatePrepay { get; set; }

        /// <summary>
        /// Determines if the search result is a Prepay Account
        /// </summary>
        public bool IsPrepay { get; set; }

        /// <summary>
        /// Defines the account service location id
        /// </summary>
        public long AccountServiceLocationId { get; set; }

        /// <summary>
        /// Defines the consumer id
        /// </summary>
        public long ConsumerId { get; set; }

        /// <summary>
        /// Defines the user id
        /// </summary>
        public int UserId { get; set; }

        /// <summary>
        /// Defines the username
        /// </summary>
        public string Username { get; set; }

        /// <summary>
        /// Defines the date the account was registered
        /// </summary>
        public DateTime RegistrationDate { get; set; }

        /// <summary>
        /// Defines the account number
        /// </summary>
        public string AccountNumber { get; set; }

        /// <summary>
        /// Defines the formated version of the account number
        /// </summary>
        public string AccountNumberDisplay { get; set; }

        /// <summary>
        /// Defines the name of the property where the service is being provided
        /// </summary>
        public string PropertyName { get; set; }

        /// <summary>
        /// Defines whether or not the service is active
        /// </summary>
        public bool IsActive { get; set; }

        /// <summary>
        /// Defines the consumer account address
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// These unprefixed address fields describe the consumer account. The Service-prefixed
        /// fields further down hold the service location's address separately. The decimal and int
        /// members below are non-nullable, so values missing from JSON read as 0.
        /// </summary>
        public string City { get; set; }

        /// <summary>
        /// Defines the consumer account most recently reported name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Defines the consumer account state name
        /// </summary>
        public string State { get; set; }

        /// <summary>
        /// Defines the consumer account street name
        /// </summary>
        public string Street { get; set; }

        /// <summary>
        /// Defines the consumer account at the zip code level
        /// </summary>
        public string Zip { get; set; }

        /// <summary>
        /// Defines the service city
        /// </summary>
        public string ServiceCity { get; set; }

        /// <summary>
        /// Defines the service name
        /// </summary>
        public string ServiceName { get; set; }

        /// <summary>
        /// Defines the service state code
        /// </summary>
        public string ServiceState { get; set; }

        /// <summary>
        /// Defines the service street name
        /// </summary>
        public string ServiceStreet { get; set; }

        /// <summary>
        /// Defines the service at the zip code level
        /// </summary>
        public string ServiceZip { get; set; }

        /// <summary>
        /// Defines the due date the balance is due
        /// </summary>
        public string BillDueDate { get; set; }

        /// <summary>
        /// Defines the balance amount that is displayed to the consumer
        /// </summary>
        public decimal DisplayBalance { get; set; }

        /// <summary>
        /// Defines the consumer's home phone number including the area code
        /// </summary>
        public string HomePhone { get; set; }

        /// <summary>
        /// Defines the consumer's home phone area code
        /// </summary>
        public string HomePhoneAreaCode { get; set; }

        /// <summary>
        /// Defines the consumer full name on the account
        /// </summary>
        public string ConsumerFullName { get; set; }

        /// <summary>
        /// Defines the amount of debt that is remaining on the prepay account service location
        /// </summary>
        public decimal PrePayDebt { get; set; }

        /// <summary>
        /// Defines how well the terms you searched for matched the account
        /// </summary>
        public int ExactMatch { get; set; }

        /// <summary>
        /// Defines how well the terms you searched for matched the consumer account name
        /// </summary>
        public int NameRank { get; set; }

        /// <summary>
        /// Defines how well the terms you searched for matched the service location
        /// </summary>
        public int ServiceRank { get; set; }

        /// <summary>
        /// Defines how well the terms you searched for matched the account service location
        /// </summary>
        public int AccountRank { get; set; }
    }
    #endregion
}
