/*
 * ZIP archive in memory or in a file, built on System.IO.Compression.ZipArchive opened in update
 * mode. Entry names use the chosen encoding, code page 866 by default, while string content is
 * stored in code page 1251. Name lookups try an exact match first and otherwise round-trip the
 * name through code page 866, switching to UTF-8 for names that hold an em or en dash. Save copies
 * every entry into another stream at the current compression level.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using Jalmevo.Zip;
using Jalmevo.Zip.Interfaces;
using CompressionLevel = Jalmevo.Zip.CompressionLevel;

namespace Jalmevo.Client.Api.Utils.Zip
{
    internal class ZipFile : IZipFile
    {
        /// <summary>
        /// Characters that switch a lossy code page 866 round trip to the UTF-8 one;
        /// HasProblemFileNames also looks for them.
        /// </summary>
        private static readonly string[] ProblemSymbols =
        {
            "—",
            "–"
        };

        private ZipArchive _zip;
        /// <summary>
        /// Set only when this instance creates the backing stream, so that Dispose can release it.
        /// It is null for archives built on a path or on a caller's stream.
        /// </summary>
        private MemoryStream _memoryStream;
        private CompressionLevel _compressionLevel;
        private Encoding _entryNameEncoding;
        private readonly Encoding _contentEncoding = Encoding.GetEncoding(1251);
        private const int DefaultEncodingCodePage = 866;
        private const int CorrectiveEncodingCodePage = 65001;


        public ZipFile(Encoding encoding)
        {
            _entryNameEncoding = encoding;
            _memoryStream = new MemoryStream();
            _zip = new ZipArchive(_memoryStream, ZipArchiveMode.Update, false, encoding);
        }

        public ZipFile(string fileName, Encoding encoding)
        {
            _entryNameEncoding = encoding;
            _zip = System.IO.Compression.ZipFile.Open(fileName, ZipArchiveMode.Update, encoding);
        }

        public ZipFile(Stream stream, Encoding encoding)
        {
            _entryNameEncoding = encoding;
            // leaveOpen is false, so disposing this ZipFile also disposes the caller's stream.
            // Update mode needs that stream to be readable, writable and seekable.
            _zip = new ZipArchive(stream, ZipArchiveMode.Update, false, encoding);
        }

        public ZipFile(byte[] fileContent, Encoding encoding)
        {
            _entryNameEncoding = encoding;
            _memoryStream = new MemoryStream();
            // The bytes are copied into a private stream, so later changes never touch the
            // caller's array.
            _memoryStream.Write(fileContent, 0, fileContent.Length);
            _zip = new ZipArchive(_memoryStream, ZipArchiveMode.Update, false, encoding);
        }

        public ZipFile() : this(Encoding.GetEncoding(DefaultEncodingCodePage))
        {
        }

        public ZipFile(byte[] fileContent) : this(fileContent, Encoding.GetEncoding(DefaultEncodingCodePage))
        {
        }

        public ZipFile(Stream stream) : this(stream, Encoding.GetEncoding(DefaultEncodingCodePage))
        {
        }

        public CompressionLevel CompressionLevel
        {
            // Write-only. Until it is set, the field holds the enum's zero value, which Convert
            // maps like any other. It is read each time an entry is added or saved.
            set { _compressionLevel = value; }
        }

        public bool ContainsItem(string fileName)
        {
            fileName = UpdateFileName(fileName);

            // This compares Name, the last path segment, so an entry inside a folder also matches
            // its bare file name. The indexer and RemoveFile instead look up by full name through
            // GetEntry.
            return _zip.Entries.Any(e => e.Name.Equals(fileName, StringComparison.Ordinal));
        }

        public ICollection<string> GetEntryFileNames()
        {
            return _zip.Entries.Select(e => e.FullName).ToList();
        }

        public void AddFile(string fileName, Stream stream)
        {
            // Names are used as given, without the lookup conversion, and CreateEntry accepts a
            // name that already exists, which leaves two entries with that name.
            using (var entryStream = _zip.CreateEntry(fileName, Convert(_compressionLevel)).Open())
                stream.CopyTo(entryStream);
        }

        public void AddFile(string fileName, string content)
        {
            // String content is written in code page 1251 whatever the entry-name encoding is.
            using (var entryStream = _zip.CreateEntry(fileName, Convert(_compressionLevel)).Open())
            using (var memoryStream = new MemoryStream(_contentEncoding.GetBytes(content)))
                memoryStream.CopyTo(entryStream);
        }

        public void AddFile(string fileName, byte[] byteContent)
        {
            using (var entryStream = _zip.CreateEntry(fileName, Convert(_compressionLevel)).Open())
                entryStream.Write(byteContent, 0, byteContent.Length);
        }

        public void RemoveFile(string fileName)
        {
            fileName = UpdateFileName(fileName);

            // GetEntry returns null for an unknown name, so removing a missing file throws
            // NullReferenceException.
            _zip.GetEntry(fileName).Delete();
        }

        public void Save(Stream stream)
        {
            // The destination is opened as its own archive and emptied first, so whatever it held
            // is replaced. leaveOpen is false, so the caller's stream is disposed when this
            // returns.
            using (var zip = new ZipArchive(stream, System.IO.Compression.ZipArchiveMode.Update, false, this._entryNameEncoding))
            {
                // Delete all entries from destination archive
                foreach (var entry in zip.Entries.ToList())
                    entry.Delete();

                // Write entries from internal archive to destination archive
                foreach (var entry in this._zip.Entries)
                {
                    // Entries are recompressed at the current level, not the level they were
                    // stored with.
                    var rez = zip.CreateEntry(entry.FullName, Convert(_compressionLevel));
                    using (var entryStream1 = entry.Open())
                    using (var entryStream2 = rez.Open())
                        entryStream1.CopyTo(entryStream2);
                }
            }
        }

        public byte[] SaveToBytes()
        {
            using (var stream = new MemoryStream())
            {
                Save(stream);
                // ToArray still works after Save has disposed the memory stream, which is why it
                // is read afterwards.
                return stream.ToArray();
            }
        }

        public void ExtractTo(string path)
        {
            _zip.ExtractToDirectory(path);
        }

        public void Dispose()
        {
            // A second call throws, since _zip is already null.
            if (_zip == null) throw new InvalidOperationException("Already disposed");
            _zip.Dispose();
            _zip = null;

            if (_memoryStream != null)
            {
                _memoryStream.Dispose();
                _memoryStream = null;
            }

            GC.SuppressFinalize(this);
        }

        public IZipItem this[string fileName]
        {
            get
            {
                fileName = UpdateFileName(fileName);

                var entry = _zip.GetEntry(fileName);

                return entry != null ? new ZipItem(entry) : null;
            }
        }

        int IZipFile.GetCorrectiveEncodingCodePage
        {
            get { return CorrectiveEncodingCodePage; }
        }

        public static int GetCorrectiveEncodingCodePage
        {
            get { return CorrectiveEncodingCodePage; }
        }

        public int Count
        {
            get { return _zip.Entries.Count; }
        }

        public IEnumerator<IZipItem> GetEnumerator()
        {
            return new ZipItemEnumerator(_zip.Entries.GetEnumerator());
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// An exact match on Name keeps the name as it is. Otherwise the name goes through the code
        /// page conversion below.
        /// </summary>
        private string UpdateFileName(string fileName)
        {
            if (!_zip.Entries.Any(e => e.Name.Equals(fileName, StringComparison.Ordinal)))
            {
                return ConvertStringToDefaultEncodingCodePage(fileName);
            }

            return fileName;
        }

        /// <summary>
        /// Characters code page 866 cannot encode come back as its replacement character, which
        /// changes the string. Only then, and only if the name contains one of ProblemSymbols, is
        /// the UTF-8 round trip used instead, and it returns the original text. So a name whose
        /// dash is lost in 866 is looked up exactly as given.
        /// </summary>
        private static String ConvertStringToDefaultEncodingCodePage(String str)
        {
            var defaultEncoding = Encoding.GetEncoding(DefaultEncodingCodePage);
            byte[] bytes = defaultEncoding.GetBytes(str);
            String str2 = defaultEncoding.GetString(bytes);
            if (!str2.Equals(str) && HasProblemSybols(str))
            {
                var correctiveEncoding = Encoding.GetEncoding(CorrectiveEncodingCodePage);
                str2 = correctiveEncoding.GetString(correctiveEncoding.GetBytes(str));
            }
            return str2;
        }

        private static bool HasProblemSybols(string line)
        {
            return ProblemSymbols.Any(line.Contains);
        }

        bool IZipFile.HasProblemFileNames(IList<string> names)
        {
            return HasProblemFileNames(names);
        }

        public static bool HasProblemFileNames(IList<string> names)
        {
            // True when any name contains an em or en dash. An empty list gives false.
            return names.Any(HasProblemSybols);
        }

        /// <summary>
        /// Конвертация <see cref="CompressionLevel"/> в <see cref="System.IO.Compression.CompressionLevel"/>
        /// </summary>
        /// <param name="compressionLevel">Уровень сжатия для конвертации</param>
        /// <returns></returns>
        private System.IO.Compression.CompressionLevel Convert(CompressionLevel compressionLevel)
        {
            // Optimal is the fallback, so BestCompression and any unlisted value both map to it.
            // Only NoCompression and BestSpeed, which becomes Fastest, map to something else.
            var result = System.IO.Compression.CompressionLevel.Optimal; // по умолчанию уровень сжатия "Оптимально"
            // пробигаемся по значениям енама, если уровень сжатия совпал с проверяемым, то присваем его
            switch (compressionLevel)
            {
                case CompressionLevel.NoCompression:
                    result = System.IO.Compression.CompressionLevel.NoCompression;
                    break;
                case CompressionLevel.BestSpeed:
                    result = System.IO.Compression.CompressionLevel.Fastest;
                    break;
                case CompressionLevel.BestCompression:
                    result = System.IO.Compression.CompressionLevel.Optimal;
                    break;
            }

            return result;
        }

    }
}
