// Stand-in for the maker's Jalmevo.TTC.Container library (not to be had): the stand-in's own layout of the
// transport container zip (the real one is not visible). The zip holds
//   meta.xml                   this ContainerMeta (XmlSerializer, UTF-8): docflows, documents, cards, file names;
//   {d}/{n}/main, {d}/{n}/data, {d}/{n}/sign{k}   the bytes of the main image, data image and k-th signature
//                              of the n-th document of the d-th docflow (names and code pages are in meta.xml).
using System.Collections.Generic;
using System.Xml.Serialization;
using Jalmevo.TTC.Container.Entities;

namespace Jalmevo.TTC.Container.Layout
{
    [XmlRoot("Container")]
    public class ContainerMeta
    {
        [XmlElement("Docflow")]
        public List<DocflowMeta> Docflows { get; set; }
    }

    public class DocflowMeta
    {
        /// <summary>Идентификатор документооборота (Guid) или null.</summary>
        [XmlAttribute]
        public string Id { get; set; }

        [XmlElement("Document")]
        public List<DocumentMeta> Documents { get; set; }
    }

    public class DocumentMeta
    {
        [XmlAttribute]
        public string ExternalIdentifier { get; set; }

        /// <summary>Guid или null.</summary>
        [XmlAttribute]
        public string InternalId { get; set; }

        [XmlAttribute]
        public string TransactionCode { get; set; }

        /// <summary>Карточка; отсутствует у служебного документа.</summary>
        public Card Card { get; set; }

        public FileMeta MainImage { get; set; }

        public FileMeta DataImage { get; set; }

        /// <summary>Подписи основного файла (массив, чтобы null и пустой список различались).</summary>
        [XmlArray("Signatures")]
        [XmlArrayItem("Signature")]
        public FileMeta[] Signatures { get; set; }
    }

    public class FileMeta
    {
        [XmlAttribute]
        public string Name { get; set; }

        /// <summary>Имя записи zip с содержимым файла.</summary>
        [XmlAttribute]
        public string Entry { get; set; }

        /// <summary>Кодовая страница файла (если задана).</summary>
        [XmlAttribute]
        public int CodePage { get; set; }

        [XmlIgnore]
        public bool CodePageSpecified { get; set; }
    }
}
