// Stand-in for the maker's Jalmevo.TTC.Container library (not to be had): the card of a document in a
// transport container (its type, identifiers, participants and description), kept as XML by XmlSerializer.
using System.Xml.Serialization;

namespace Jalmevo.TTC.Container.Entities
{
    public class Definition
    {
        /// <summary>Тип документа и признак "требуется ответная подпись".</summary>
        public DefinitionType Type { get; set; }

        public DefinitionIdentifiers Identifiers { get; set; }

        public Participant Sender { get; set; }

        public Participant Receiver { get; set; }

        public Description Description { get; set; }
    }

    public class DefinitionType
    {
        [XmlAttribute]
        public DefinitionTypeName Name { get; set; }

        [XmlAttribute]
        public bool ResignRequired { get; set; }

        [XmlIgnore]
        public bool ResignRequiredSpecified { get; set; }
    }

    public class DefinitionIdentifiers
    {
        /// <summary>Идентификатор документа у отправителя.</summary>
        [XmlAttribute]
        public string ExternalIdentifier { get; set; }

        /// <summary>Идентификатор документа в инфраструктуре документооборота.</summary>
        [XmlAttribute]
        public string InternalId { get; set; }
    }
}
