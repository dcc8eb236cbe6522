/*
 * One bill document for an account and bill date: its bytes, a flag telling whether they are
 * compressed, and a content type.
 */
using System;
using ELLEDEX.Shared.DataModel.Enumerations;

namespace ELLEDEX.Shared.DataModel.Models
{
    public class PdfBill
    {
        public DateTime BillDate { get; set; }
        public string AccountNumber { get; set; }
        public byte[] Bill { get; set; }
        public bool Compressed { get; set; }
        public ContentType ContentType { get; set; }
    }
}
