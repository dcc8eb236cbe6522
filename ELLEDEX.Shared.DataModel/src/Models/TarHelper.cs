/*
 * Pulls bill files out of an uncompressed tar stream into PdfBill objects. Each entry whose name
 * matches the setting's filename pattern yields one bill. The bill date, account number and
 * content type are all read from the entry name using the patterns in PDFBillSetting. The entry
 * bytes are copied into the bill, and the list is returned after every entry has been read.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using ICSharpCode.SharpZipLib.Tar;
using ELLEDEX.Shared.DataModel.Enumerations;
using ELLEDEX.Shared.DataModel.Models.DataLoader.Settings;

namespace ELLEDEX.Shared.DataModel.Models
{
    public class TarHelper
    {
        public IEnumerable<PdfBill> GetTarredPdfBills(Stream stream, PDFBillSetting pdfBillSetting, string extension)
        {
            var pdfBills = new List<PdfBill>();

            using (var memoryStream = new MemoryStream())
            {
                // The caller's stream is disposed here, so it cannot be used after this call
                // returns.
                using (stream)
                {
                    using (var tarArchive = new TarInputStream(stream))
                    {
                        TarEntry tarEntry;

                        while ((tarEntry = tarArchive.GetNextEntry()) != null)
                        {
                            // Entries with a size of zero or less are skipped, as are names that
                            // do not match FilenameRegex.
                            if (tarEntry.Size <= 0 ||
                                !Regex.Match(tarEntry.Name, pdfBillSetting.FilenameRegex).Success) continue;

                            // A single buffer is reused for every entry. Truncating it first stops
                            // bytes from a longer earlier entry from ending up in this bill.
                            memoryStream.SetLength(0);
                            tarArchive.CopyEntryContents(memoryStream);

                            // ParseExact uses the current culture and throws if the date match
                            // does not fit DateFilenameFormat. The name is lowercased before the
                            // EndsWith test, so only a lowercase extension can mark an entry as
                            // Excel.
                            pdfBills.Add(new PdfBill
                            {
                                BillDate =
                                    DateTime.ParseExact(
                                        Regex.Match(tarEntry.Name, pdfBillSetting.DateFilenameRegex).ToString(),
                                        pdfBillSetting.DateFilenameFormat, null),
                                AccountNumber =
                                    Regex.Match(tarEntry.Name, pdfBillSetting.AccountFilenameRegex)
                                        .ToString()
                                        .Replace(extension, string.Empty),
                                Bill = memoryStream.ToArray(),
                                Compressed = pdfBillSetting.Compressed,
                                ContentType =
                                    tarEntry.Name.ToLower().EndsWith(extension)
                                        ? ContentType.Excel
                                        : ContentType.ApplicationPdf
                            });
                        }
                    }
                }
                return pdfBills;
            }
        }
    }
}
