/*
 * Address and account fields for a service location, with an optional status code that IsActive
 * checks against a list the caller supplies.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ELLEDEX.Shared.DataModel.Models
{
    public class OutageServiceLocation
    {
        public string Street { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public string ServiceLocationNumber { get; set; }
        public string AccountNumber { get; set; }
        public short? CisStatusCode { get; set; }

        /// <summary>
        /// Returns false whenever CisStatusCode is null, without reading the list; otherwise
        /// returns true only if the list contains the code.
        /// </summary>
        public bool IsActive(IEnumerable<short> validStatusCodes)
        {
            return (CisStatusCode.HasValue && validStatusCodes.Contains(CisStatusCode.Value));
        }

        public DateTime? AccountEndDate { get; set; }
    }
}
