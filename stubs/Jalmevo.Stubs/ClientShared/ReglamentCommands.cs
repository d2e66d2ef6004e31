// Stand-in for the maker's Jalmevo.Api.ClientShared library (data shared by the Jalmevo API server and this SDK):
// the commands the server answers to POST API/AutoSendReceive, as XML (XmlSerializer; the list is polymorphic,
// each element carries its type in xsi:type).
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace Jalmevo.Api.ClientShared
{
    [XmlRoot("ReglamentCommands")]
    public class ReglamentCommands
    {
        private static readonly XmlSerializer Serializer = new XmlSerializer(typeof(ReglamentCommands));

        [XmlArray("Commands")]
        [XmlArrayItem("Command")]
        public List<ReglamentCommandBase> Commands { get; set; }

        public static ReglamentCommands Deserialize(Stream stream)
        {
            return (ReglamentCommands)Serializer.Deserialize(stream);
        }

        public void Serialize(Stream stream)
        {
            Serializer.Serialize(stream, this);
        }
    }

    [XmlInclude(typeof(ReglamentSignCommand))]
    [XmlInclude(typeof(ReglamentSignSessionedCommand))]
    [XmlInclude(typeof(ReglamentSignHashCommand))]
    [XmlInclude(typeof(ReglamentSignHashSessionedCommand))]
    [XmlInclude(typeof(ReglamentCheckSignCommand))]
    [XmlInclude(typeof(ReglamentCheckSignSessionedCommand))]
    [XmlInclude(typeof(ReglamentCheckSignHashCommand))]
    [XmlInclude(typeof(ReglamentCheckSignHashSessionedCommand))]
    [XmlInclude(typeof(ReglamentOnNewPackagesCommand))]
    [XmlInclude(typeof(ReglamentOnNewPackagesExtCommand))]
    [XmlInclude(typeof(ReglamentErrorCommand))]
    public abstract class ReglamentCommandBase
    {
    }

    /// <summary>
    /// Подписать образы документов пакета целиком.
    /// </summary>
    public class ReglamentSignCommand : ReglamentCommandBase
    {
        [XmlArrayItem("PackageImage")]
        public List<PackageImageData> PackageImages { get; set; }

        [XmlArrayItem("Certificate")]
        public List<CertificateData> Certificates { get; set; }
    }

    public class ReglamentSignSessionedCommand : ReglamentSignCommand, ISessioned
    {
        public string Key { get; set; }
    }

    /// <summary>
    /// Подписать хэши образов документов пакета.
    /// </summary>
    public class ReglamentSignHashCommand : ReglamentCommandBase
    {
        [XmlArrayItem("PackageImage")]
        public List<PackageImageData> PackageImages { get; set; }

        [XmlArrayItem("Certificate")]
        public List<CertificateData> Certificates { get; set; }
    }

    public class ReglamentSignHashSessionedCommand : ReglamentSignHashCommand, ISessioned
    {
        public string Key { get; set; }
    }

    /// <summary>
    /// Проверить подписи под образами документов пакета.
    /// </summary>
    public class ReglamentCheckSignCommand : ReglamentCommandBase
    {
        [XmlArrayItem("PackageImage")]
        public List<PackageImageData> PackageImages { get; set; }

        [XmlArrayItem("PackageSignature")]
        public List<PackageSignatureData> PackageSignatures { get; set; }
    }

    public class ReglamentCheckSignSessionedCommand : ReglamentCheckSignCommand, ISessioned
    {
        public string Key { get; set; }
    }

    /// <summary>
    /// Проверить подписи под хэшами образов документов пакета.
    /// </summary>
    public class ReglamentCheckSignHashCommand : ReglamentCheckSignCommand
    {
    }

    public class ReglamentCheckSignHashSessionedCommand : ReglamentCheckSignHashCommand, ISessioned
    {
        public string Key { get; set; }
    }

    /// <summary>
    /// Уведомление о новых пакетах.
    /// </summary>
    public class ReglamentOnNewPackagesCommand : ReglamentCommandBase
    {
    }

    /// <summary>
    /// Уведомление о новых пакетах, которое надо подтвердить ключом.
    /// </summary>
    public class ReglamentOnNewPackagesExtCommand : ReglamentCommandBase
    {
        public string Key { get; set; }
    }

    public class ReglamentErrorCommand : ReglamentCommandBase
    {
    }
}
