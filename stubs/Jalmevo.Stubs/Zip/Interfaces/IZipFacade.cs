// Stand-in for the maker's Jalmevo.Zip library (not to be had): the zip factory that the SDK's ZipFacade
// (src/Jalmevo.Api.Client/Utils/Zip/ZipFacade.cs) implements.
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Jalmevo.Zip.Interfaces
{
    public interface IZipFacade
    {
        IZipFile Create(string fileName, Encoding encoding);
        IZipFile Create(Stream fileStream, Encoding encoding);
        IZipFile Create(byte[] fileContent, Encoding encoding);
        IZipFile Create(Encoding encoding);
        IZipFile Create();
        IZipFile Create(byte[] fileContent);
        IZipFile Create(Stream fileStream);
        bool IsZipFile(byte[] fileContent);
        Stream ExtractFirstFile(Stream inputStream);
        bool HasProblemFileNames(IList<string> names);
        int GetCorrectiveEncodingCodePage { get; }
    }
}
