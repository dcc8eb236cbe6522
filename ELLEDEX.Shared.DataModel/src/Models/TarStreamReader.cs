/*
 * Extracts a gzip-compressed tar file into workingDir with its folders flattened away. Each
 * extracted path is mapped to a factory that opens a fresh StreamReader on that file. Entries
 * whose resolved path would fall outside workingDir are skipped.
 */
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using ICSharpCode.SharpZipLib.Tar;

namespace ELLEDEX.Shared.DataModel.Models
{
    public class TarStreamReader
    {
        public Dictionary<string, System.Func<StreamReader>> FileStreamDictionary { get; set; }

        public TarStreamReader(string file, string workingDir)
        {
            FileStreamDictionary = new Dictionary<string, System.Func<StreamReader>>();

            using (Stream streamIn = new GZipStream(File.OpenRead(file), CompressionMode.Decompress))
            {
                using (var tarArchive = new TarInputStream(streamIn))
                {
                    TarEntry tarEntry;
                    var dirPrefix = string.Empty;
                    var basePath = Path.GetFullPath(workingDir + '\\');
                    while ((tarEntry = tarArchive.GetNextEntry()) != null)
                    {
                        // Any zero-size entry, including an empty file, is taken as a directory.
                        // Its name is stripped from later names, so "data/a.csv" after "data/"
                        // becomes workingDir\a.csv.
                        if (tarEntry.Size == 0)
                        {
                            dirPrefix = tarEntry.Name;
                            continue;
                        }

                        var flatEntryFileName = workingDir + '\\' + tarEntry.Name.Replace(dirPrefix,string.Empty);
                        // The comparison ignores case. A name such as "..\x.csv" resolves outside
                        // basePath and is skipped.
                        if (!Path.GetFullPath(flatEntryFileName).StartsWith(basePath, System.StringComparison.OrdinalIgnoreCase))
                        {
                            continue;
                        }
     
                        using (var outStream = new FileStream(flatEntryFileName, FileMode.Create))
                        {
                            tarArchive.CopyEntryContents(outStream);
                        }
                        // Add throws if two entries flatten to the same path. Each call of the
                        // factory returns a new reader, which the caller owns.
                        FileStreamDictionary.Add(flatEntryFileName, () => new StreamReader(File.OpenRead(flatEntryFileName)));
                    }
                }
            }
 
        }
    }
}
