using ELLEDEX.Shared.DataModel.Contracts.Document;
using Mobile.Models.Contracts.Billing;

namespace Mobile.Models.Documents
{
    /// <summary>
    /// A bill document the utility's own site renders for an account and bill date.
    /// </summary>
    public class InternalDocumentInfo : IInternalDocumentInfo, IBill
    {
        public string AccountNumber { get; set; }
        public string BillDate { get; set; }
        public string TemplateFilePath { get; set; }
    }
}
