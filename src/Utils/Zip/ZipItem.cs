/*
 * Read-only view of one archive entry. FileName is the entry's full path inside the archive. Each
 * extract call opens the entry afresh and copies its decompressed bytes, and Attributes throws
 * NotSupportedException.
 */
using System;
using System.IO;
using System.IO.Compression;
using Jalmevo.Zip.Interfaces;

namespace Jalmevo.Client.Api.Utils.Zip
{
    public class ZipItem : IZipItem
    {
        private readonly ZipArchiveEntry _entry;

        internal ZipItem(ZipArchiveEntry entry)
        {
            _entry = entry;
        }

        public string FileName
        {
            get { return _entry.FullName; }
        }

        public byte[] ExtractToBytes()
        {
            using (var result = new MemoryStream())
            using (var source = _entry.Open())
            {
                source.CopyTo(result);
                return result.ToArray();
            }
        }

        /// <summary>
        /// The target stream is written to but neither disposed nor rewound.
        /// </summary>
        public void Extract(Stream stream)
        {
            using (var source = _entry.Open())
                source.CopyTo(stream);
        }

        public FileAttributes Attributes
        {
            get { throw new NotSupportedException(); }
        }
    }
}
