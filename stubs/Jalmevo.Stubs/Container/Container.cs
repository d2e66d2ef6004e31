// Stand-in for the maker's Jalmevo.TTC.Container library (not to be had): the transport container, a zip
// of docflows and their documents (card, main image, data image, signatures). The layout inside the zip is
// the stand-in's own (ContainerLayout.cs). The zip is made and read through Jalmevo.Zip.ZipWrapper.F when
// it is set (the SDK sets it to its ZipFacade), else through System.IO.Compression directly.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using Jalmevo.TTC.Container.Interfaces;
using Jalmevo.TTC.Container.Layout;
using Jalmevo.Zip;

namespace Jalmevo.TTC.Container
{
    public class Container
    {
        private const string MetaEntry = "meta.xml";
        private static readonly XmlSerializer MetaSerializer = new XmlSerializer(typeof(ContainerMeta));

        static Container()
        {
            // кодовые страницы файлов (1251, 866)
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        }

        public Container()
        {
            Docflows = new List<ContainerDocflow>();
        }

        public IList<ContainerDocflow> Docflows { get; private set; }

        /// <summary>
        /// Читает контейнер из zip.
        /// </summary>
        /// <exception cref="InvalidDataException">Данные не являются транспортным контейнером</exception>
        public static Container Parse(byte[] zip)
        {
            if (zip == null)
                throw new ArgumentNullException("zip");

            var entries = ReadEntries(zip);
            byte[] metaBytes;
            if (!entries.TryGetValue(MetaEntry, out metaBytes))
                throw new InvalidDataException("Архив не является транспортным контейнером: в нем нет " + MetaEntry);

            ContainerMeta meta;
            try
            {
                using (var reader = XmlReader.Create(new MemoryStream(metaBytes)))
                    meta = (ContainerMeta)MetaSerializer.Deserialize(reader);
            }
            catch (InvalidOperationException e)
            {
                throw new InvalidDataException("Неверное описание контейнера " + MetaEntry + ": " + e.Message, e);
            }

            var container = new Container();
            foreach (var docflowMeta in meta.Docflows ?? new List<DocflowMeta>())
            {
                var docflow = new ContainerDocflow { Id = ParseGuid(docflowMeta.Id) };
                foreach (var documentMeta in docflowMeta.Documents ?? new List<DocumentMeta>())
                {
                    var document = new ContainerDocument
                    {
                        Card = documentMeta.Card,
                        ExternalIdentifier = documentMeta.ExternalIdentifier,
                        InternalId = ParseGuid(documentMeta.InternalId),
                        TransactionCode = documentMeta.TransactionCode,
                        MainImage = ReadFile(documentMeta.MainImage, entries),
                        DataImage = ReadFile(documentMeta.DataImage, entries),
                        MainImageSignatures = null
                    };
                    if (documentMeta.Signatures != null)
                    {
                        document.MainImageSignatures = new List<IFileData>();
                        foreach (var signature in documentMeta.Signatures)
                            document.MainImageSignatures.Add(ReadFile(signature, entries));
                    }
                    docflow.Documents.Add(document);
                }
                container.Docflows.Add(docflow);
            }
            return container;
        }

        /// <summary>
        /// Записывает контейнер в zip.
        /// </summary>
        public byte[] Export()
        {
            var entries = new List<KeyValuePair<string, byte[]>>();
            var meta = new ContainerMeta { Docflows = new List<DocflowMeta>() };
            for (var d = 0; d < Docflows.Count; d++)
            {
                var docflow = Docflows[d];
                var docflowMeta = new DocflowMeta
                {
                    Id = docflow.Id.HasValue ? docflow.Id.Value.ToString() : null,
                    Documents = new List<DocumentMeta>()
                };
                for (var n = 0; n < docflow.Documents.Count; n++)
                {
                    var document = docflow.Documents[n];
                    var prefix = d + "/" + n + "/";
                    var documentMeta = new DocumentMeta
                    {
                        ExternalIdentifier = document.ExternalIdentifier,
                        InternalId = document.InternalId.HasValue ? document.InternalId.Value.ToString() : null,
                        TransactionCode = document.TransactionCode,
                        Card = document.Card,
                        MainImage = WriteFile(document.MainImage, prefix + "main", entries),
                        DataImage = WriteFile(document.DataImage, prefix + "data", entries)
                    };
                    if (document.MainImageSignatures != null)
                    {
                        var signatures = new List<FileMeta>();
                        foreach (var signature in document.MainImageSignatures)
                            signatures.Add(WriteFile(signature, prefix + "sign" + signatures.Count, entries));
                        documentMeta.Signatures = signatures.ToArray();
                    }
                    docflowMeta.Documents.Add(documentMeta);
                }
                meta.Docflows.Add(docflowMeta);
            }

            using (var stream = new MemoryStream())
            {
                var settings = new XmlWriterSettings
                {
                    Encoding = new UTF8Encoding(false),
                    Indent = true,
                    NewLineHandling = NewLineHandling.Entitize
                };
                var namespaces = new XmlSerializerNamespaces();
                namespaces.Add(string.Empty, string.Empty);
                using (var writer = XmlWriter.Create(stream, settings))
                    MetaSerializer.Serialize(writer, meta, namespaces);
                entries.Insert(0, new KeyValuePair<string, byte[]>(MetaEntry, stream.ToArray()));
            }
            return WriteEntries(entries);
        }

        private static Guid? ParseGuid(string value)
        {
            if (value == null)
                return null;
            Guid result;
            if (!Guid.TryParse(value, out result))
                throw new InvalidDataException("Неверный идентификатор в описании контейнера: " + value);
            return result;
        }

        private static FileMeta WriteFile(IFileData file, string entry, List<KeyValuePair<string, byte[]>> entries)
        {
            if (file == null)
                return null;
            var result = new FileMeta { Name = file.Name };
            if (file.Image != null)
            {
                result.Entry = entry;
                entries.Add(new KeyValuePair<string, byte[]>(entry, file.Image));
            }
            if (file.Encoding != null)
            {
                result.CodePage = file.Encoding.CodePage;
                result.CodePageSpecified = true;
            }
            return result;
        }

        private static IFileData ReadFile(FileMeta meta, Dictionary<string, byte[]> entries)
        {
            if (meta == null)
                return null;
            byte[] image = null;
            if (meta.Entry != null && !entries.TryGetValue(meta.Entry, out image))
                throw new InvalidDataException("В контейнере нет файла " + meta.Entry);
            return new ContainerFile
            {
                Name = meta.Name,
                Image = image,
                Encoding = meta.CodePageSpecified ? Encoding.GetEncoding(meta.CodePage) : null
            };
        }

        private static Dictionary<string, byte[]> ReadEntries(byte[] zip)
        {
            var result = new Dictionary<string, byte[]>(StringComparer.Ordinal);
            var facade = ZipWrapper.F;
            if (facade != null)
            {
                using (var file = facade.Create(zip))
                    foreach (var item in file)
                        result[item.FileName] = item.ExtractToBytes();
                return result;
            }

            using (var archive = new ZipArchive(new MemoryStream(zip), ZipArchiveMode.Read))
                foreach (var entry in archive.Entries)
                    using (var source = entry.Open())
                    using (var target = new MemoryStream())
                    {
                        source.CopyTo(target);
                        result[entry.FullName] = target.ToArray();
                    }
            return result;
        }

        private static byte[] WriteEntries(List<KeyValuePair<string, byte[]>> entries)
        {
            var facade = ZipWrapper.F;
            if (facade != null)
            {
                using (var file = facade.Create())
                {
                    foreach (var entry in entries)
                        file.AddFile(entry.Key, entry.Value);
                    return file.SaveToBytes();
                }
            }

            using (var stream = new MemoryStream())
            {
                using (var archive = new ZipArchive(stream, ZipArchiveMode.Create, true))
                    foreach (var entry in entries)
                        using (var target = archive.CreateEntry(entry.Key).Open())
                            target.Write(entry.Value, 0, entry.Value.Length);
                return stream.ToArray();
            }
        }

        /// <summary>
        /// Файл, прочитанный из контейнера.
        /// </summary>
        private class ContainerFile : IFileData
        {
            public string Name { get; set; }

            public byte[] Image { get; set; }

            public Encoding Encoding { get; set; }
        }
    }
}
