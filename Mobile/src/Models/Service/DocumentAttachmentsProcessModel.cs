/*
 * Lets the user pick several files with the Xamarin.Essentials file picker and reads each file
 * fully into memory. Each file name is checked against the configured extension list, length limit
 * and regex. The method returns one AttachFileResult per picked file, holding the content and any
 * error text. PromptToAttachFiles drives the flow. When asked, BuildFileTypesAllowed turns the
 * comma-separated extensions into platform file-type identifiers so the picker itself filters. An
 * optional callback receives each result together with the caller's parent object as soon as that
 * result is built.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using ELLEDEX.Shared.DataModel.Contracts.Service;
using Xamarin.Essentials;
using ELLEDEX.Shared.DataModel.Models;
using ELLEDEX.Globalization.Resources;
namespace Mobile.Models.Service
{
    public class DocumentAttachmentsProcessModel : IDocumentAttachmentsProcessModel
    {
        public string SaveURL { get; set; }
        /// <summary>
        /// Checked only when greater than zero, so null or zero turns the length check off.
        /// </summary>
        public int? FileNameLengthMax { get; set; }
        public string FileSizeMax { get; set; }
        /// <summary>
        /// Comma-separated extensions with leading dots, such as ".pdf,.png". Entries are not
        /// trimmed, so ".pdf, .png" holds " .png", which no file name matches.
        /// </summary>
        public string FileExtensionsAllowed { get; set; }
        /// <summary>
        /// Null or empty skips the pattern check. An unanchored pattern passes a name if it matches
        /// anywhere in it.
        /// </summary>
        public string FileNameRegex { get; set; }
        public bool FileAttachmentsRequired { get; set; }

        /// <summary>
        /// Results come back in picking order. Files that fail a check are still returned with
        /// their message, so callers must inspect ErrorMessage. A null or empty pick gives an empty
        /// array. If the callback throws, the exception ends the call and no array is returned.
        /// </summary>
        public async Task<AttachFileResult[]> PromptToAttachFiles<T>(T parentVm, Func<T, AttachFileResult, Task> addPendingFile = null, bool useFileTypeIdentifierMapping = false)
        {
            var results = new List<AttachFileResult>();

            // A null setting gives an empty array and skips the extension check. An empty string
            // splits into one empty entry, which no extension equals, so every file then fails
            // that check.
            var fileExtensionsAllowed = FileExtensionsAllowed?.Split(new char[] { ',' }) ?? new string[] { };

            // Picker filtering is opt-in. Without it, FileTypes stays null and only the name
            // checks below restrict files.
            var fileTypesAllowed = useFileTypeIdentifierMapping ? BuildFileTypesAllowed(DeviceInfo.Platform, fileExtensionsAllowed) : null;

            // With no mapped identifiers (another platform, or only unmapped extensions), the
            // comparison on a null or zero count is false, so FileTypes stays null instead of
            // becoming an empty filter.
            var customFileType = fileTypesAllowed?.Count() > 0 ? new FilePickerFileType(new Dictionary<DevicePlatform, IEnumerable<string>>
                {
                    {
                        DeviceInfo.Platform, fileTypesAllowed
                    }

                }) : null;

            var options = new PickOptions
            {
                PickerTitle = Resource.Mobile_DocumentAttachmentsProcessModel_PleaseSelectDocuments,
                FileTypes = customFileType
            };

            // A null result is treated the same as an empty selection by the check below.
            var fileResults = await FilePicker.PickMultipleAsync(options);

            if (fileResults?.Any() ?? false)
            {
                foreach (var fileResult in fileResults)
                {
                    byte[] bytes;

                    // The whole file is copied into memory before any name check, so even a file
                    // that fails is read in full and its bytes are returned.
                    using (var stream = await fileResult.OpenReadAsync())
                    {
                        using MemoryStream ms = new MemoryStream();
                        stream.CopyTo(ms);
                        bytes = ms.ToArray();
                        ms.Dispose();
                    }

                    // Each failing check overwrites this, so only the last failure is reported.
                    // For a name failing both the extension and regex checks, the regex message
                    // wins.
                    string errorMessage = null;
                    string fileName = fileResult.FileName;

                    // first check file extensions
                    if (fileExtensionsAllowed?.Length > 0 && fileName != null)
                    {
                        bool allowedFound = false;
                        string extension = null;

                        // The extension runs from the last dot and includes it, so
                        // "scan.final.pdf" gives ".pdf". A name with no dot leaves extension null
                        // and is rejected, and string.Format writes the null argument as empty
                        // text.
                        var lastFoundPos = fileName.LastIndexOf('.');

                        if (lastFoundPos >= 0)
                        {
                            extension = fileName.Substring(lastFoundPos);
                            // The comparison is exact and case-sensitive, so "photo.JPG" fails
                            // against ".jpg".
                            allowedFound = fileExtensionsAllowed.Contains(extension);
                        }

                        if (!allowedFound)
                        {
                            errorMessage = string.Format(Resource.Mobile_DocumentAttachmentsProcessModel_FileExtensionNotAllowed, extension);
                        }

                        extension = null;
                    }

                    // next check filename length where applicable
                    if (FileNameLengthMax > 0 && fileName != null && fileName.Length > FileNameLengthMax)
                    {
                        errorMessage = string.Format(Resource.DocumentAttachments_File_name_length_error, FileNameLengthMax);
                    }

                    // next check regex where applicable
                    if (!string.IsNullOrEmpty(FileNameRegex))
                    {
                        // A new Regex is built for every file. An invalid pattern throws
                        // ArgumentException here and ends the whole call.
                        var regex = new Regex(FileNameRegex);
                        if (fileName != null && !regex.IsMatch(fileName))
                        {
                            errorMessage = Resource.DocumentAttachments_File_name_regex_error;
                        }
                    }

                    // okay, so now we have all the bits in hand that we can retrieve generically across all frameworks. Construct the domain objects
                    var attachFileResult = new AttachFileResult
                    {
                        FileAttachmentData = new FileAttachmentData
                        {
                            FileName = fileResult.FileName,
                            ContentType = fileResult.ContentType,
                            Content = bytes
                        },

                        ErrorMessage = errorMessage
                    };

                    // Every file is added, whether or not it has an error.
                    results.Add(attachFileResult);

                    if (addPendingFile != null)
                    {
                        // The callback is awaited before the next file is opened, so files reach
                        // the caller one at a time and in order.
                        await addPendingFile(parentVm, attachFileResult);
                    }

                    errorMessage = null;
                }                
            }         

            return results.ToArray();
        }

        /// <summary>
        /// Maps each allowed extension to an iOS type identifier or an Android MIME type. Unknown
        /// extensions and other platforms add nothing, so the result can be empty.
        /// </summary>
        private string[] BuildFileTypesAllowed(DevicePlatform devicePlatform, string[] fileExtensionsAllowed)
        {
            var result = new List<string>();

            // We found a file type identifier list! Take advantage of it and start building the file types allowed
            if(devicePlatform == DevicePlatform.iOS)
            {
                // because iOS doesn't seem to support many restrctions, we'll only do the most common
                foreach (var extension in fileExtensionsAllowed ?? new string[] { })
                {
                    // Only these nine extensions are recognized, matched exactly and
                    // case-sensitively, so ".jpeg" or ".JPG" adds nothing.
                    switch (extension)
                    {
                        case ".pdf":
                            result.Add("com.adobe.pdf");
                            break;
                        case ".png":
                            result.Add("public.png");
                            break;
                        case ".jpg":
                            result.Add("public.jpeg");
                            break;
                        case ".tiff":
                            result.Add("public.tiff");
                            break;
                        case ".psd":
                            result.Add("com.adobe.photoshop-\u200Bimage");
                            break;
                        case ".eps":
                            result.Add("com.adobe.encapsulated-postscript");
                            break;
                        case ".ai":
                            result.Add("com.adobe.illustrator.ai-\u200Bimage");
                            break;
                        case ".indd":
                            result.Add("public.indd");
                            break;
                        case ".raw":
                            result.Add("public.camera-raw-image");
                            break;
                    }
                }
            }               
            else if(devicePlatform == DevicePlatform.Android)
            {
                // android seems to have the most cooperation with a potentially large set of filters
                foreach(var extension in fileExtensionsAllowed ?? new string[] { })
                {
                    // Android filters by MIME type; the same nine extensions are mapped here.
                    switch(extension)
                    {
                        case ".pdf":
                            result.Add("application/pdf");
                            break;
                        case ".png":
                            result.Add("image/png");
                            break;
                        case ".jpg":
                            result.Add("image/jpeg");
                            break;
                        case ".tiff":
                            result.Add("image/tiff");
                            break;
                        case ".psd":
                            result.Add("image/vnd.adobe.photoshop");
                            break;
                        case ".eps":
                            result.Add("image/eps");
                            break;
                        case ".ai":
                            result.Add("application/postscript");
                            break;
                        case ".indd":
                            result.Add("application/x-indesign");
                            break;
                        case ".raw":
                            result.Add("image/x-panasonic-raw");
                            break;
                    }
                }
            }              
         
            // clean-up duplicates
            return result.Distinct().ToArray();
        }
    }
}
