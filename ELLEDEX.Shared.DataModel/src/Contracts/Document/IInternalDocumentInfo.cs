/*
 * Locates a document by account number and template file path; BillDate here is a string, not a
 * nullable DateTime.
 */
namespace ELLEDEX.Shared.DataModel.Contracts.Document
{
    public interface IInternalDocumentInfo
    {
        string AccountNumber { get; set; }
        string BillDate { get; set; }
        string TemplateFilePath { get; set; }
    }
}
