// Stand-in for the maker's Jalmevo.Zip library (not to be had): one entry of a zip archive, implemented by
// the SDK's ZipItem (src/Jalmevo.Api.Client/Utils/Zip/ZipItem.cs).
using System.IO;

namespace Jalmevo.Zip.Interfaces
{
    public interface IZipItem
    {
        string FileName { get; }
        byte[] ExtractToBytes();
        void Extract(Stream stream);
        FileAttributes Attributes { get; }
    }
}
