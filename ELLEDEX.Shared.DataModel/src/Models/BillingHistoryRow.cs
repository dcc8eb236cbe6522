/*
 * Defines one billing history record for CSV conversion. Each property's CsvConvertable attribute
 * carries its column label text. Nullable types let a row leave amounts, readings and dates empty.
 */
using ELLEDEX.Shared.DataModel.CustomAttributes;
using System;

namespace ELLEDEX.Shared.DataModel.Models
{
    public class BillingHistoryRow
    {
        /// <summary>
        /// Labels are literal strings, so renaming a property leaves its column label as it was.
        /// </summary>
        [CsvConvertable("Account Number")]
        public string AccountNumber { get; set; }

        [CsvConvertable("Bill Date")]
        public DateTime? BillDate { get; set; }

        [CsvConvertable("Invoice Number")]
        public string InvoiceNumber { get; set; }

        [CsvConvertable("Total Bill Amount")]
        public decimal? TotalBillAmount { get; set; }

        [CsvConvertable("Meter Number")]
        public string MeterNumber { get; set; }       

        [CsvConvertable("Usage Type")]
        public string UsageType { get; set; }

        [CsvConvertable("Rate Code")]
        public string RateCode { get; set; }

        [CsvConvertable("Usage")]
        public decimal? Usage { get; set; }

        [CsvConvertable("Service Current Charges")]
        public decimal? ServiceCurrentCharges { get; set; }

        /// <summary>
        /// Readings are float, while usage and charges are decimal, so a reading such as 0.1 is
        /// stored only approximately.
        /// </summary>
        [CsvConvertable("Previous Reading")]
        public float? PreviousReading { get; set; }

        [CsvConvertable("Present Reading")]
        public float? PresentReading { get; set; }

        /// <summary>
        /// Labels keep their exact spelling and spacing, as in "Previous ReadDate" next to "Bill
        /// Date".
        /// </summary>
        [CsvConvertable("Previous ReadDate")]
        public DateTime? PreviousReadDate { get; set; }

        [CsvConvertable("Present ReadDate")]
        public DateTime? PresentReadDate { get; set; }

        [CsvConvertable("Last Updated")]
        public DateTime? LastUpdated { get; set; }

        [CsvConvertable("EnergyStar Bill Id")]
        public string EnergyStarBillId { get; set; }

        [CsvConvertable("Validation Rule")]
        public string ValidationRule { get; set; }

        [CsvConvertable("Rate Cost Code")]
        public string RateCostCode { get; set; }
    }
}
