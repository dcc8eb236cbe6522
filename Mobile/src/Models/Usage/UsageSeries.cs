/*
 * One meter's usage records, keyed by meter and carrying its rate code description.
 */
using System.Collections.Generic;

namespace Mobile.Models.Usage
{
    public class UsageSeries
    {
        public string MeterKey { get; set; }

        public string RateCodeDescription { get; set; }

        public List<ELLEDEX.Shared.DataModel.Models.Usage.Usage> Usage { get; set; }
    }
}
