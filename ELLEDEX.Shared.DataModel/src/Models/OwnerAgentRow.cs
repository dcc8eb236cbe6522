/*
 * Row type for an owner and agent CSV, with each column header taken from a CsvConvertable
 * attribute, such as '# of Agreements' for NumberOfAgreements. Updated is a required DateTime,
 * while Start Date and End Date are nullable and can be left empty.
 */
using System;
using ELLEDEX.Shared.DataModel.CustomAttributes;

namespace ELLEDEX.Shared.DataModel.Models
{
    public class OwnerAgentRow
    {
        [CsvConvertable("Updated")]
        public DateTime Updated { get; set; }

        [CsvConvertable("Property Address")]
        public string PropertyAddress { get; set; }

        [CsvConvertable("# of Agreements")]
        public int NumberOfAgreements { get; set; }

        [CsvConvertable("Address")]
        public string Address { get; set; }

        [CsvConvertable("Responsibility")]
        public string Responsibility { get; set; }

        [CsvConvertable("Start Date")]
        public DateTime? StartDate { get; set; }

        [CsvConvertable("End Date")]
        public DateTime? EndDate { get; set; }

        [CsvConvertable("Service Types")]
        public string ServiceTypes { get; set; }
    }
}
