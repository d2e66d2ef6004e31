/*
 * Exercises the zip layer through the ZipFacade installed once in the static constructor. The
 * tests cover entry names written in code page 866, names that 866 cannot represent, the
 * corrective code page for names that HasProblemFileNames flags, and the compression switch.
 * Archives are built in memory, saved to bytes and reopened, so each test checks a full
 * write-and-read round trip. StoredLength reads the result back with System.IO.Compression as an
 * independent reader, and Contains searches the raw archive bytes for an encoded name.
 */
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using Jalmevo.Client.Api.Utils.Zip;
using Jalmevo.Zip;
using Xunit;
using CompressionLevel = Jalmevo.Zip.CompressionLevel;

namespace Jalmevo.Client.Api.Tests
{
    public class ZipTests
    {
        private static readonly Encoding Cp866;

        static ZipTests()
        {
            ZipWrapper.F = new ZipFacade(); // loading the SDK registers code page 866
            Cp866 = Encoding.GetEncoding(866);
        }

        [Fact]
        public void ZipFacade_WritesAndReadsBackAnEntryNamedInCyrillicInCodePage866()
        {
            const string name = "Счёт-фактура №1.xml";
            const string content = "<Файл ИдФайл=\"1\"/>";
            byte[] zip;
            using (var file = ZipWrapper.F.Create())
            {
                file.AddFile(name, content);
                zip = file.SaveToBytes();
            }

            // The raw archive holds the entry name as code page 866 bytes, which is why the search
            // uses that encoding.
            Assert.True(Contains(zip, Cp866.GetBytes(name)));
            using (var file = ZipWrapper.F.Create(zip))
            {
                Assert.Equal(new[] { name }, file.GetEntryFileNames());
                // A string added with AddFile comes back as its code page 1251 bytes.
                Assert.Equal(Encoding.GetEncoding(1251).GetBytes(content), file[name].ExtractToBytes());
            }
        }

        [Fact]
        public void ZipFile_CompressesUnlessToldNotTo()
        {
            // Ten thousand identical bytes compress well, so any default compression shows up as a
            // shorter stored entry.
            var content = Enumerable.Repeat((byte)'a', 10000).ToArray();

            Assert.True(StoredLength(null, content) < content.Length);
            Assert.Equal(content.Length, StoredLength(CompressionLevel.NoCompression, content));
        }

        [Fact]
        public void ZipFile_FindsAnEntryWhoseName866CannotHoldByTheNameItWasAddedUnder()
        {
            const string name = "Invoice€.xml";
            using (var file = ZipWrapper.F.Create(Cp866))
            {
                file.AddFile(name, new byte[] { 1, 2, 3 });

                // The euro sign has no 866 form, yet a lookup by the name used in AddFile still
                // finds the entry.
                Assert.Equal(new byte[] { 1, 2, 3 }, file[name].ExtractToBytes());
            }
        }

        [Fact]
        public void ZipFacade_NameWithADashIsKeptWithTheCorrectiveCodePage()
        {
            var names = new List<string> { "Акт — приемки.pdf" };
            // The dash makes the facade flag this name as a problem before anything is written.
            Assert.True(ZipWrapper.F.HasProblemFileNames(names));

            byte[] zip;
            using (var file = ZipWrapper.F.Create(Encoding.GetEncoding(ZipWrapper.F.GetCorrectiveEncodingCodePage)))
            {
                file.AddFile(names[0], new byte[] { 1, 2, 3 });
                zip = file.SaveToBytes();
            }

            using (var file = ZipWrapper.F.Create(zip))
                Assert.Equal(names, file.GetEntryFileNames());
        }

        /// <summary>
        /// Returns the compressed size that System.IO.Compression reports for the single entry; a
        /// null level leaves the archive's default setting in place.
        /// </summary>
        private static long StoredLength(CompressionLevel? level, byte[] content)
        {
            byte[] zip;
            using (var file = ZipWrapper.F.Create())
            {
                if (level.HasValue)
                    file.CompressionLevel = level.Value;
                file.AddFile("a.txt", content);
                zip = file.SaveToBytes();
            }
            using (var archive = new ZipArchive(new MemoryStream(zip), ZipArchiveMode.Read))
                return archive.Entries.Single().CompressedLength;
        }

        private static bool Contains(byte[] data, byte[] part)
        {
            // Tries every offset in turn; a part longer than data returns false, and an empty part
            // returns true at offset zero.
            for (var i = 0; i + part.Length <= data.Length; i++)
                if (data.Skip(i).Take(part.Length).SequenceEqual(part))
                    return true;
            return false;
        }
    }
}
