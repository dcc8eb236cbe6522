/*
 * Describes one property: an account number with a display form, names, address parts, commercial,
 * default and prepay flags, a service location, outage state with its start date, an optional
 * account end date and optional secondary permissions.
 */
using ELLEDEX.Shared.DataModel.Enumerations;
using System;

namespace ELLEDEX.Shared.DataModel.Contracts.Property
{
    public interface IPropertyResponseItem
    {
        int Id { get; set; }
        string AccountNumber { get; set; }
        string AccountNumberDisplay { get; set; }
        string Name { get; set; }
        string ConsumerName { get; set; }
        bool IsCommercial { get; set; }
        string Street { get; set; }
        string City { get; set; }
        string State { get; set; }
        string Zip { get; set; }
        bool IsDefault { get; set; }
        bool IsPrepay { get; set; }
        string ServiceLocationNumber { get; set; }
        long AccountServiceLocationId { get; set; }
        bool HasActiveOutage { get; set; }
        DateTime? AccountEndDate { get; set; }
        DateTime? OutageStartDate { get; set; }
        SecondaryPermission? UserSecondaryPermissions { get; set; }
    }
}
