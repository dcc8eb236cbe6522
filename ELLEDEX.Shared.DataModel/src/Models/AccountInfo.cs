/*
 * Carries one account's details for a user: the user and registration date, the account number and
 * its display form, billing and service addresses, balance and prepay state, contact data and
 * integer rank fields. Only Address computes a value; every other member is a plain settable
 * property.
 */
using System;
using ELLEDEX.Globalization;
using ELLEDEX.Shared.DataModel.Enumerations;

namespace ELLEDEX.Shared.DataModel.Models
{
    [Serializable]
    public class AccountInfo
    {
        public bool IsPrivilegedToActivateOrDeactivatePrepay { get; set; }

        public bool IsPrepay { get; set; }
        /// <summary>
        /// The Service Location ID for this property
        /// </summary>
        public long AccountServiceLocationId { get; set; }

        public int UserId { get; set; }

        public string Username { get; set; }

        public bool IsSecondaryUser { get; set; }

        public DateTime RegistrationDate { get; set; }

        public string AccountNumber { get; set; }

        public string AccountNumberDisplay { get; set; }

        public string PropertyName { get; set; }

        public bool IsActive { get; set; }

        /// <summary>
        /// Joins the billing street, city, state and zip, so a null part becomes an empty string
        /// rather than null. For example, "1 Main St", "Austin", "TX" and "78701" give "1 Main St,
        /// Austin, TX 78701".
        /// </summary>
        public string Address
        {
            get { return Street + ", " + City + ", " + State + " " + Zip; }
        }

        public string City { get; set; }

        public string Name { get; set; }

        public string State { get; set; }

        public string Street { get; set; }

        public string Zip { get; set; }

        /// <summary>
        /// The Service* properties hold a second address set, and Address reads none of them.
        /// </summary>
        public string ServiceCity { get; set; }

        public string ServiceName { get; set; }

        public string ServiceState { get; set; }

        public string ServiceStreet { get; set; }

        public string ServiceZip { get; set; }

        public string BillDueDate { get; set; }

        public decimal DisplayBalance { get; set; }

        public string HomePhone { get; set; }

        public string HomePhoneAreaCode { get; set; }

        public string ConsumerFullName { get; set; }

        public decimal PrePayDebt { get; set; }

        public Int32 ExactMatch { get; set; }

        public Int32 NameRank { get; set; }

        public Int32 ServiceRank { get; set; }

        public Int32 AccountRank { get; set; }
    }
}
