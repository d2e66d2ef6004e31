// Stand-in for the maker's Jalmevo.TTC.Container library (not to be had): the sender or receiver on a card.
using System.Xml.Serialization;

namespace Jalmevo.TTC.Container.Entities
{
    public class Participant
    {
        /// <summary>Участник; <see cref="ParticipantAbonent"/>.</summary>
        [XmlElement("Abonent", typeof(ParticipantAbonent))]
        public object Item { get; set; }
    }

    public class ParticipantAbonent
    {
        [XmlAttribute]
        public string Inn { get; set; }

        [XmlAttribute]
        public string Kpp { get; set; }

        /// <summary>Идентификатор участника документооборота.</summary>
        [XmlAttribute]
        public string Id { get; set; }

        [XmlAttribute]
        public string Name { get; set; }

        /// <summary>Номер договора.</summary>
        [XmlAttribute]
        public string ContractNumber { get; set; }
    }
}
