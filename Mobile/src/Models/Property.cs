using System;
using System.Linq;
using ELLEDEX.Shared.DataModel.Contracts.Property;
using ELLEDEX.Shared.DataModel.Enumerations;

namespace Mobile.Models
{
    /// <summary>
    /// A property (service location on an account) as the Property/Info endpoint returns it.
    /// </summary>
    public class Property : IPropertyResponseItem
    {
        public int Id { get; set; }
        public string AccountNumber { get; set; }
        public string AccountNumberDisplay { get; set; }
        public string Name { get; set; }
        public string ConsumerName { get; set; }
        public bool IsCommercial { get; set; }
        public string Street { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public bool IsDefault { get; set; }
        public bool IsPrepay { get; set; }
        public string ServiceLocationNumber { get; set; }
        public long AccountServiceLocationId { get; set; }
        public bool HasActiveOutage { get; set; }
        public DateTime? AccountEndDate { get; set; }
        public DateTime? OutageStartDate { get; set; }
        public SecondaryPermission? UserSecondaryPermissions { get; set; }

        /// <summary>
        /// Shows the chevron that opens the property list.
        /// </summary>
        public bool PropertySelectIsVisible { get; set; }

        /// <summary>
        /// "Street, City, State Zip", leaving out the parts that are blank.
        /// </summary>
        public string FormattedAddress
        {
            get
            {
                var stateZip = string.Join(" ", new[] { State, Zip }.Where(s => !string.IsNullOrWhiteSpace(s)));
                return string.Join(", ", new[] { Street, City, stateZip }.Where(s => !string.IsNullOrWhiteSpace(s)));
            }
        }

        /// <summary>
        /// Icon font glyph: a building for a commercial property, else a house.
        /// </summary>
        public string IconCode => IsCommercial ? "\uF1AD" : "\uF015";
    }
}
