// Stand-in for the maker's RalleTro.TTC.DocFlow.BE library (its DocumentAction part; the SDK also called it
// TISystems.TTC.DocFlow.BE, all callers now use this one name): the "document action" request the SDK posts as XML
// to API/Accept, with the buyer's title data as name/value pairs.
using System;
using System.Xml.Serialization;

namespace RalleTro.TTC.DocFlow.BE.DocumentAction
{
    [XmlRoot("DocumentAction")]
    public class DocumentAction
    {
        public Guid InternalIdentifier { get; set; }

        public DocumentActionType ActionType { get; set; }

        [XmlArrayItem("AdditionalParameter")]
        public AdditionalParameter[] AdditionalData { get; set; }
    }

    public enum DocumentActionType
    {
        Accept
    }

    public class AdditionalParameter
    {
        [XmlAttribute]
        public string Name { get; set; }

        [XmlAttribute]
        public string Value { get; set; }
    }
}
