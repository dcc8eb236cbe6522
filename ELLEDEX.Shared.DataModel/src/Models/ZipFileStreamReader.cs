/*
 * A StreamReader that can own the ZipArchive its stream came from, and disposes that archive
 * together with itself. Only the constructor taking a ZipArchive sets that ownership. Every other
 * constructor passes straight to the matching StreamReader constructor and adds nothing beyond it.
 */
using System.IO;
using System.IO.Compression;
using System.Runtime.InteropServices;
using System.Text;
using Microsoft.Win32.SafeHandles;

namespace ELLEDEX.Shared.DataModel.Models
{
    /// <summary>
    /// A stream reader that ensures a ZipArchive stays open while reading.
    /// </summary>
    /// <remarks>
    /// As soon as you access the ZipArchive.Entry.Open(), the ZipArchive needs to stay in scope for the lifespan of that reader, regardless of
    /// whether or not the ZipArchive is using the Read or Update modes.
    /// </remarks>
    public class ZipFileStreamReader : StreamReader
    {
        private bool disposed = false;
        /// <summary>
        /// Set only by the ZipArchive constructor and null otherwise. Once passed in, the archive
        /// belongs to this reader and must stay open until the reader is disposed.
        /// </summary>
        private ZipArchive _zipArchive;
        private SafeHandle handle = new SafeFileHandle(System.IntPtr.Zero, true);

        protected override void Dispose(bool disposing)
        {
            // Repeated Dispose calls return here, so the archive is disposed at most once.
            if (disposed)
                return;

            if (disposing)
            {
                handle.Dispose();
            }
            // Runs whatever the value of disposing is, and before base.Dispose closes the wrapped
            // stream.
            _zipArchive?.Dispose();
            disposed = true;

            base.Dispose(disposing);
        }


        public ZipFileStreamReader(Stream stream) : base(stream)
        {
        }

        /// <summary>
        /// The caller should not dispose zipArchive separately, because disposing this reader
        /// disposes it.
        /// </summary>
        public ZipFileStreamReader(ZipArchive zipArchive, Stream stream) : base(stream)
        {
            _zipArchive = zipArchive;
        }

        public ZipFileStreamReader(Stream stream, bool detectEncodingFromByteOrderMarks) : base(stream, detectEncodingFromByteOrderMarks)
        {
        }

        public ZipFileStreamReader(Stream stream, Encoding encoding) : base(stream, encoding)
        {
        }

        public ZipFileStreamReader(Stream stream, Encoding encoding, bool detectEncodingFromByteOrderMarks) : base(stream, encoding, detectEncodingFromByteOrderMarks)
        {
        }

        public ZipFileStreamReader(Stream stream, Encoding encoding, bool detectEncodingFromByteOrderMarks, int bufferSize) : base(stream, encoding, detectEncodingFromByteOrderMarks, bufferSize)
        {
        }

        public ZipFileStreamReader(Stream stream, Encoding encoding, bool detectEncodingFromByteOrderMarks, int bufferSize, bool leaveOpen) : base(stream, encoding, detectEncodingFromByteOrderMarks, bufferSize, leaveOpen)
        {
        }

        public ZipFileStreamReader(string path) : base(path)
        {
        }

        public ZipFileStreamReader(string path, bool detectEncodingFromByteOrderMarks) : base(path, detectEncodingFromByteOrderMarks)
        {
        }

        public ZipFileStreamReader(string path, Encoding encoding) : base(path, encoding)
        {
        }

        public ZipFileStreamReader(string path, Encoding encoding, bool detectEncodingFromByteOrderMarks) : base(path, encoding, detectEncodingFromByteOrderMarks)
        {
        }

        public ZipFileStreamReader(string path, Encoding encoding, bool detectEncodingFromByteOrderMarks, int bufferSize) : base(path, encoding, detectEncodingFromByteOrderMarks, bufferSize)
        {
        }

    }
}
