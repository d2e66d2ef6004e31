// Stand-in for the maker's Jalmevo.Api.ClientShared library (data shared by the Jalmevo API server and this SDK):
// the results of reglament commands the SDK posts to API/AutoSendReceive, as XML (XmlSerializer, root
// "AutoSendReceiveResults" as API.cs names the document; the list is polymorphic, each element carries its type
// in xsi:type).
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace Jalmevo.Api.ClientShared
{
    [XmlRoot("AutoSendReceiveResults")]
    public class ReglamentCommandResults
    {
        private static readonly XmlSerializer Serializer = new XmlSerializer(typeof(ReglamentCommandResults));

        public string CryptoMarker { get; set; }

        [XmlArray("Results")]
        [XmlArrayItem("Result")]
        public List<ReglamentCommandResultBase> Results { get; set; }

        public void Serialize(Stream stream)
        {
            Serializer.Serialize(stream, this);
        }

        public static ReglamentCommandResults Deserialize(Stream stream)
        {
            return (ReglamentCommandResults)Serializer.Deserialize(stream);
        }
    }

    [XmlInclude(typeof(CheckSignResult))]
    [XmlInclude(typeof(CheckSignSessionedResult))]
    [XmlInclude(typeof(SignResults))]
    [XmlInclude(typeof(SignSessionedResults))]
    [XmlInclude(typeof(NotificationResult))]
    public abstract class ReglamentCommandResultBase
    {
    }

    /// <summary>
    /// Результат проверки подписей пакета.
    /// </summary>
    public class CheckSignResult : ReglamentCommandResultBase
    {
        public Guid PackageId { get; set; }

        public bool CheckResult { get; set; }
    }

    public class CheckSignSessionedResult : CheckSignResult, ISessioned
    {
        public string Key { get; set; }
    }

    /// <summary>
    /// Результаты подписания образов пакета.
    /// </summary>
    public class SignResults : ReglamentCommandResultBase
    {
        [XmlArrayItem("SignResult")]
        public List<SignResult> Results { get; set; }
    }

    public class SignSessionedResults : SignResults, ISessioned
    {
        public string Key { get; set; }
    }

    [XmlInclude(typeof(SignResultV2))]
    public class SignResult
    {
        public Guid PackageId { get; set; }

        public Guid PackageImageId { get; set; }

        public bool Success { get; set; }
    }

    /// <summary>
    /// Результат подписания образа вместе с подписью.
    /// </summary>
    public class SignResultV2 : SignResult
    {
        public byte[] Signature { get; set; }
    }

    /// <summary>
    /// Подтверждение уведомления.
    /// </summary>
    public class NotificationResult : ReglamentCommandResultBase
    {
        public string Key { get; set; }
    }
}
