// Stand-in for the maker's Jalmevo.Zip library (not to be had): reads the first file of a zip archive
// (the SDK's ZipFacade.ExtractFirstFile calls it).
using System.IO;
using System.IO.Compression;
using System.Linq;

namespace Jalmevo.Zip.Impl
{
    public static class ZipFFReaderStream
    {
        /// <summary>
        /// Возвращает содержимое первого файла архива (каталоги пропускаются).
        /// </summary>
        /// <exception cref="InvalidDataException">Поток не является zip-архивом или в архиве нет файлов</exception>
        public static Stream Extract(Stream zip)
        {
            using (var archive = new ZipArchive(zip, ZipArchiveMode.Read, true))
            {
                var entry = archive.Entries.FirstOrDefault(e => !e.FullName.EndsWith("/"));
                if (entry == null)
                    throw new InvalidDataException("В архиве нет файлов");

                var result = new MemoryStream();
                using (var source = entry.Open())
                    source.CopyTo(result);
                result.Position = 0;
                return result;
            }
        }
    }
}
