// Stand-in for Xamarin.Essentials.FilePicker, PickOptions, FilePickerFileType and FileResult
// (Xamarin.Essentials): the user picks the files listed in the setting DEVICE_PICK_FILES (paths
// separated by the system's path separator); without it the pick is cancelled (null). File types
// are not filtered.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class FilePicker
    {
        public static Task<IEnumerable<FileResult>> PickMultipleAsync(PickOptions options = null)
        {
            var paths = Environment.GetEnvironmentVariable("DEVICE_PICK_FILES")?.Split(new[] { Path.PathSeparator }, StringSplitOptions.RemoveEmptyEntries);
            Console.WriteLine($"[FilePicker] {options?.PickerTitle}: {paths?.Length ?? 0} file(s) picked");
            return Task.FromResult(paths?.Length > 0 ? paths.Select(path => new FileResult(path)) : null);
        }
    }

    public class PickOptions
    {
        public string PickerTitle { get; set; }

        public FilePickerFileType FileTypes { get; set; }
    }

    public class FilePickerFileType
    {
        public FilePickerFileType(IDictionary<DevicePlatform, IEnumerable<string>> fileTypes)
        {
        }
    }

    public class FileResult
    {
        private readonly string _fullPath;

        public FileResult(string fullPath)
        {
            _fullPath = fullPath;
        }

        public string FileName => Path.GetFileName(_fullPath);

        public string ContentType
        {
            get
            {
                // Only .pdf, .png, .jpg and .jpeg get a type here, and any other extension gives
                // application/octet-stream, whereas Xamarin.Essentials looks the type up from the
                // platform.
                switch (Path.GetExtension(_fullPath).ToLowerInvariant())
                {
                    case ".pdf": return "application/pdf";
                    case ".png": return "image/png";
                    case ".jpg":
                    case ".jpeg": return "image/jpeg";
                    default: return "application/octet-stream";
                }
            }
        }

        public Task<Stream> OpenReadAsync()
        {
            return Task.FromResult<Stream>(File.OpenRead(_fullPath));
        }
    }
}
