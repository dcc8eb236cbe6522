/*
 * Holds file upload settings: a save URL, an optional maximum name length, the size limit, allowed
 * extensions and name regex as strings, and a required flag.
 */
namespace ELLEDEX.Shared.DataModel.Contracts.Service
{
    public interface IDocumentAttachmentsProcessModel
    {
        string SaveURL { get; set; }
        int? FileNameLengthMax { get; set; }
        string FileSizeMax { get; set; }
        string FileExtensionsAllowed { get; set; }
        string FileNameRegex { get; set; }
        bool FileAttachmentsRequired { get; set; }
    }
}
