// Stand-in for the maker's Jalmevo.Zip library (not to be had): one zip archive, implemented by the SDK's
// ZipFile (src/Jalmevo.Api.Client/Utils/Zip/ZipFile.cs).
using System;
using System.Collections.Generic;
using System.IO;

namespace Jalmevo.Zip.Interfaces
{
    public interface IZipFile : IEnumerable<IZipItem>, IDisposable
    {
        CompressionLevel CompressionLevel { set; }
        bool ContainsItem(string fileName);
        ICollection<string> GetEntryFileNames();
        void AddFile(string fileName, Stream stream);
        void AddFile(string fileName, string content);
        void AddFile(string fileName, byte[] byteContent);
        void RemoveFile(string fileName);
        void Save(Stream stream);
        byte[] SaveToBytes();
        void ExtractTo(string path);
        IZipItem this[string fileName] { get; }
        int Count { get; }
        int GetCorrectiveEncodingCodePage { get; }
        bool HasProblemFileNames(IList<string> names);
    }
}
