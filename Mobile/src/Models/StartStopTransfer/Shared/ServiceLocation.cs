/*
 * Plain data holder for one service location, with an identifier, map references, postal address,
 * coordinates and optional dates, all as settable auto-properties with no logic.
 * GalvoNiaStartStopTransferProcessModel's JSON constructor receives lists of this concrete type
 * and stores them as IServiceLocation lists for its search-result and location properties.
 */
#region

using ELLEDEX.Shared.DataModel.Contracts.StartStopTransfer.Shared;
using ELLEDEX.Shared.DataModel.Models;
using System;

#endregion

namespace Mobile.Models.StartStopTransfer.Shared
{
    public class ServiceLocation : IServiceLocation
    {
        #region Interface Implementations

        public string ServiceLocationNumber
        {
            get;
            set;
        }

        public string MapNumber
        {
            get;
            set;
        }

        public string MapLocationNumber
        {
            get;
            set;
        }

        public string District
        {
            get;
            set;
        }

        public string Street
        {
            get;
            set;
        }

        public string City
        {
            get;
            set;
        }

        public string State
        {
            get;
            set;
        }

        public string Zip
        {
            get;
            set;
        }

        /// <summary>
        /// Latitude and Longitude use the shared Latitude and Longitude model types rather than
        /// plain numbers, and nothing here checks their range.
        /// </summary>
        public Latitude Latitude
        {
            get;
            set;
        }

        public Longitude Longitude
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable, so a location with no connection date stays null rather than defaulting to
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? ConnectionDate
        {
            get;
            set;
        }

        public DateTime? LastUpdated
        {
            get;
            set;
        }

        public string ServiceLocationGroup
        {
            get;
            set;
        }

        public string Description
        {
            get;
            set;
        }

        public string ServicesStartable
        {
            get;
            set;
        }

        public string ItemDisplayText
        {
            get;
            set;
        }

        #endregion
    }
}
