/*
 * Data contract for one scorecard: its URLs, year, month, type, file id and portal link, keyed by
 * a customer id. Setting CustomerId also splits it into the account and service location numbers,
 * which are read-only and are not data members.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ELLEDEX.Shared.DataModel.Models.ExternalClientIntegration.WeatherBug
{
    [DataContract]
    public class ScorecardResult
    {
        private string _customerId = null;

        private string _accountNumber = null;

        private string _serviceLocationNumber = null;

        [DataMember]
        public IEnumerable<ScorecardUrl> Urls { get; set; }

        [DataMember]
        public string Year { get; set; }

        [DataMember]
        public string Month { get; set; }

        [DataMember(Name = "CustomerId")]
        public string CustomerId
        {
            get
            {
                return _customerId;
            }
            set
            {
                // Splits on hyphens: "123-45" gives account 123 and location 45, and "123" leaves
                // the location empty. Any third part is dropped, and a null value throws before
                // any field changes.
                var parts = value.Split('-');
                _accountNumber = parts.Length > 0 ? parts[0] : string.Empty;
                _serviceLocationNumber = parts.Length > 1 ? parts[1] : string.Empty;
                _customerId = value;
            }
        }

        [DataMember]
        public string ConsumerPortalLink { get; set; }

        [DataMember]
        public string ScorecardType { get; set; }

        [DataMember]
        public string FileId { get; set; }

        public string AccountNumber => _accountNumber;

        public string ServiceLocationNumber => _serviceLocationNumber;
    }
}
