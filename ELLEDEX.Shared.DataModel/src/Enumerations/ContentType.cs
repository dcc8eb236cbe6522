/*
 * Maps document kinds to standard MIME type strings. Each string is held as the first argument of
 * a Name attribute whose resource type is null.
 */
namespace ELLEDEX.Shared.DataModel.Enumerations
{
    /// <summary>
    /// Document content type.
    /// </summary>
    public enum ContentType
    {
        /// <summary>
        /// Unknown has no attribute and, being first with no explicit number, is 0, the default.
        /// Each later member counts up by one from it.
        /// </summary>
        Unknown,
        [Name("application/pdf", null, false)]
        ApplicationPdf,
        [Name("application/rtf", null, false)]
        ApplicationRtf,
        [Name("application/zip", null, false)]
        ApplicationZip,
        [Name("image/gif", null, false)]
        ImageGif,
        [Name("image/jpeg", null, false)]
        ImageJpeg,
        [Name("image/png", null, false)]
        ImagePng,
        [Name("image/svg+xml", null, false)]
        ImageSvgXml,
        [Name("image/tiff", null, false)]
        ImageTiff,
        [Name("text/csv", null, false)]
        TextCsv,
        [Name("text/html", null, false)]
        TextHtml,
        [Name("text/plain", null, false)]
        TextPlain,
        [Name("text/xml", null, false)]
        TextXml,
        /// <summary>
        /// Excel uses the older application/vnd.ms-excel type.
        /// </summary>
        [Name("application/vnd.ms-excel", null, false)]
        Excel
    }
}
