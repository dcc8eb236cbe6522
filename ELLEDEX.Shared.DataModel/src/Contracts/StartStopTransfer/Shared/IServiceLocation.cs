/*
 * Describes one service location: its number, map and district identifiers, street address,
 * Latitude and Longitude values, optional connection and last-updated dates, a group, a
 * description, a ServicesStartable string and display text.
 */
using ELLEDEX.Shared.DataModel.Models;
using System;

namespace ELLEDEX.Shared.DataModel.Contracts.StartStopTransfer.Shared
{
    public interface IServiceLocation
    {
        string ServiceLocationNumber { get; set; }
        string MapNumber { get; set; }
        string MapLocationNumber { get; set; }
        string District { get; set; }
        string Street { get; set; }
        string City { get; set; }
        string State { get; set; }
        string Zip { get; set; }
        Latitude Latitude { get; set; }
        Longitude Longitude { get; set; }
        DateTime? ConnectionDate { get; set; }
        DateTime? LastUpdated { get; set; }
        string ServiceLocationGroup { get; set; }
        string Description { get; set; }
        string ServicesStartable { get; set; }
        string ItemDisplayText { get; set; }
    }
}
