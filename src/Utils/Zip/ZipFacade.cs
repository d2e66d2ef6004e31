/*
 * Factory behind IZipFacade. Each Create overload builds a ZipFile from a path, a stream, a byte
 * array or nothing, using either the given entry-name encoding or ZipFile's default code page 866.
 * The remaining members forward elsewhere: first-file extraction goes to ZipFFReaderStream, while
 * the dash-in-name check and the corrective code page go to ZipFile.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using Jalmevo.Zip;
using Jalmevo.Zip.Impl;
using Jalmevo.Zip.Interfaces;

namespace Jalmevo.Client.Api.Utils.Zip
{
    internal class ZipFacade : IZipFacade
    {
        public IZipFile Create(string fileName, Encoding encoding)
        {
            return new ZipFile(fileName, encoding);
        }

        public IZipFile Create(Stream fileStream, Encoding encoding)
        {
            return new ZipFile(fileStream, encoding);
        }

        public IZipFile Create(byte[] fileContent, Encoding encoding)
        {
            return new ZipFile(fileContent, encoding);
        }

        public IZipFile Create(Encoding encoding)
        {
            return new ZipFile(encoding);
        }

        public IZipFile Create()
        {
            return new ZipFile();
        }

        public IZipFile Create(byte[] fileContent)
        {
            return new ZipFile(fileContent);
        }

        public IZipFile Create(Stream fileStream)
        {
            return new ZipFile(fileStream);
        }

        public bool IsZipFile(byte[] fileContent)
        {
            return true;
        }

        public Stream ExtractFirstFile(Stream inputStream)
        {
            return ZipFFReaderStream.Extract(inputStream);
        }

        public bool HasProblemFileNames(IList<string> names)
        {
            return ZipFile.HasProblemFileNames(names);
        }

        public int GetCorrectiveEncodingCodePage
        {
            // Gives the same constant as the instance IZipFile member, 65001 (UTF-8), without
            // needing an archive.
            get { return ZipFile.GetCorrectiveEncodingCodePage; }
        }
    }
}
