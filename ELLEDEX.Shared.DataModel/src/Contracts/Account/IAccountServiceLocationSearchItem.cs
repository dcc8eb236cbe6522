/*
 * Describes one result of an account and service location search. It covers consumer and user
 * identity, mailing and service addresses, balance and prepay data, and per-field ranking scores.
 */
using System;

namespace ELLEDEX.Shared.DataModel.Contracts.Account
{
    public interface IAccountServiceLocationSearchItem
    {
        bool IsPrivilegedToActivateOrDeactivatePrepay { get; set; }
        bool IsPrepay { get; set; }

        long AccountServiceLocationId { get; set; }

        long ConsumerId { get; set; }

        int UserId { get; set; }

        string Username { get; set; }

        DateTime RegistrationDate { get; set; }

        string AccountNumber { get; set; }
        string AccountNumberDisplay { get; set; }

        string PropertyName { get; set; }

        bool IsActive { get; set; }

        /// <summary>
        /// Address has only a getter in this contract, so callers cannot assign it through the
        /// interface. An implementer computes or stores it.
        /// </summary>
        string Address { get; }

        string City { get; set; }

        string Name { get; set; }

        string State { get; set; }

        string Street { get; set; }

        string Zip { get; set; }

        string ServiceCity { get; set; }

        string ServiceName { get; set; }

        string ServiceState { get; set; }

        string ServiceStreet { get; set; }

        string ServiceZip { get; set; }

        string BillDueDate { get; set; }

        decimal DisplayBalance { get; set; }

        string HomePhone { get; set; }

        string HomePhoneAreaCode { get; set; }

        string ConsumerFullName { get; set; }

        decimal PrePayDebt { get; set; }

        /// <summary>
        /// ExactMatch and the three rank values are plain ints. Which value sorts first is decided
        /// wherever the results are filled and ordered.
        /// </summary>
        int ExactMatch { get; set; }

        int NameRank { get; set; }

        int ServiceRank { get; set; }

        int AccountRank { get; set; }
    }
}
