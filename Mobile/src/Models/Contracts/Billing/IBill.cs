namespace Mobile.Models.Contracts.Billing
{
    /// <summary>
    /// A bill document the PDF viewer can open: an InternalDocumentInfo (rendered by the utility's
    /// own site for an account and bill date) or an ExternalDocumentInfo (held by the bill provider).
    /// </summary>
    public interface IBill
    {
    }
}
