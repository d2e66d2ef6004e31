// Stand-in for the maker's Jalmevo.TTC.Container library (not to be had): the free-text part of a card and
// its list of name/value parameters.
using System.Xml.Serialization;

namespace Jalmevo.TTC.Container.Entities
{
    public class Description
    {
        public string Title { get; set; }

        public string Comment { get; set; }

        /// <summary>Дата документа строкой (как ее пишет SDK).</summary>
        public string Date { get; set; }

        [XmlArray("AdditionalData")]
        [XmlArrayItem("Parameter")]
        public DescriptionAdditionalParameter[] AdditionalData { get; set; }
    }

    public class DescriptionAdditionalParameter
    {
        [XmlAttribute]
        public string Name { get; set; }

        [XmlAttribute]
        public string Value { get; set; }
    }
}
